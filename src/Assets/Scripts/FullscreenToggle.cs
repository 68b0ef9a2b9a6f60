/*
 * Keeps a fullscreen flag, applies it at Start and flips it on each ToggleFullscreen call.
 */
using UnityEngine;

public class FullscreenToggle : MonoBehaviour
{
    private bool isFullscreen = true;

    private void Start()
    {
        SetFullscreen(isFullscreen);
    }

    public void ToggleFullscreen()
    {
        isFullscreen = !isFullscreen;
        SetFullscreen(isFullscreen);
    }

    private void SetFullscreen(bool fullscreen)
    {
        // Установка полноэкранного режима и разрешения
        Screen.fullScreen = fullscreen;

        if (fullscreen)
        {
            // Fullscreen uses the monitor's current resolution, while windowed mode switches to a
            // fixed 800 by 600 window.
            Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, fullscreen);
        }
        else
        {
            Screen.SetResolution(800, 600, fullscreen);
        }
    }
}
