using UnityEngine;
using UnityEngine.UI;

public class ExitManager : MonoBehaviour
{
    /// <summary>
    /// Requires a Button on the same GameObject, otherwise registering the listener throws.
    /// </summary>
    private void Start()
    {
        // Добавить обработчик нажатия кнопки Exit
        GetComponent<Button>().onClick.AddListener(ExitApplication);
    }

    private void Update()
    {
        // Проверить нажатие клавиши Escape
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ExitApplication();
        }
    }

    // Метод для выхода из приложения
    public void ExitApplication()
    {
        // Quit is ignored in the Editor.
        Application.Quit();
    }
}
