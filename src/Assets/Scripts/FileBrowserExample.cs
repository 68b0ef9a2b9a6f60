/*
 * Lets the user pick a folder with the standalone file browser, then save a document or create a
 * folder starting there. OpenFolderDialog stores the choice in selectedFolder, and the other two
 * methods pass it as the dialog's start directory, which is null until a folder is picked. Each
 * method logs a cancel when the dialog returns nothing.
 */
using UnityEngine;
using SFB;
using System.IO;

public class FileBrowserExample : MonoBehaviour
{
    private string selectedFolder;

    public void OpenFolderDialog()
    {
        string[] folders = StandaloneFileBrowser.OpenFolderPanel("Select Folder", "", false);
        // Multi-select is off, so only the first entry is used.
        if (folders.Length > 0)
        {
            selectedFolder = folders[0];
            Debug.Log("Selected Folder: " + selectedFolder);
        }
        else
        {
            Debug.Log("Folder selection canceled.");
        }
    }

    public void SaveDocument()
    {
        string path = StandaloneFileBrowser.SaveFilePanel("Save Document", selectedFolder, "NewDocument", "docx");
        if (!string.IsNullOrEmpty(path))
        {
            File.WriteAllText(path, "Hello, World!");
            Debug.Log("Document saved at: " + path);
        }
        else
        {
            Debug.Log("Save document canceled.");
        }
    }

    public void CreateNewFolder()
    {
        string path = StandaloneFileBrowser.SaveFilePanel("Create New Folder", selectedFolder, "NewFolder", "");
        if (!string.IsNullOrEmpty(path))
        {
            // The ?? "" keeps Path.Combine from receiving null, which it rejects with an
            // exception.
            string newFolderPath = Path.Combine(selectedFolder ?? "", path);
            if (!Directory.Exists(newFolderPath))
            {
                Directory.CreateDirectory(newFolderPath);
                Debug.Log("New folder created at: " + newFolderPath);
            }
            else
            {
                Debug.LogWarning("Folder already exists: " + newFolderPath);
            }
        }
        else
        {
            Debug.Log("Folder creation canceled.");
        }
    }
}
