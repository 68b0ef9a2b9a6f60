// The start: does the engine's part, as a scene would, with a frame for each typed line.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    public static void Main()
    {
        // The panel carries the file browser components and Controls carries the window controls;
        // ToggleActive targets the panel, so "Toggle" shows and hides it.
        GameObject panel = new GameObject { name = "Panel" };
        FileBrowserExample fileBrowser = panel.AddComponent<FileBrowserExample>();
        CreateFolder createFolder = panel.AddComponent<CreateFolder>();
        GameObject controls = new GameObject { name = "Controls" };
        FullscreenToggle fullscreenToggle = controls.AddComponent<FullscreenToggle>();
        ToggleActive toggleActive = controls.AddComponent<ToggleActive>();
        toggleActive.targetObject = panel;
        Button exitButton = controls.AddComponent<Button>();
        controls.AddComponent<ExitManager>();

        // A typed line equal to a key acts as a click, and "Exit" fires whatever listeners the
        // button's onClick holds.
        Dictionary<string, Action> buttons = new Dictionary<string, Action>
        {
            { "Create", createFolder.CreateNewFolder },
            { "Open", fileBrowser.OpenFolderDialog },
            { "Save", fileBrowser.SaveDocument },
            { "NewFolder", fileBrowser.CreateNewFolder },
            { "Fullscreen", fullscreenToggle.ToggleFullscreen },
            { "Toggle", toggleActive.ToggleObjectActive },
            { "Exit", exitButton.onClick.Invoke }
        };
        // Start reaches each component once, in the order it was added, before the first line is
        // read.
        panel.SendMessage("Start");
        controls.SendMessage("Start");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (buttons.TryGetValue(line, out Action click))
            {
                click();
            }
            // On a line that names no KeyCode, TryParse resets pressedKey to None, so a key counts
            // as down only in the frame of its own line, after any click has run.
            Enum.TryParse(line, out Input.pressedKey);
            panel.SendMessage("Update");
            controls.SendMessage("Update");
        }
    }
}
