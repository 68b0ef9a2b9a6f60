/*
 * Creates a folder named folderName inside parentFolderName under Application.dataPath, and logs
 * whether it was made or already existed.
 */
using System.IO;
using UnityEngine;

public class CreateFolder : MonoBehaviour
{
    public string parentFolderName = "ResPapki";
    public string folderName = "NewFolder";

    public void CreateNewFolder()
    {
        string folderPath = Path.Combine(Application.dataPath, parentFolderName, folderName);

        // Проверяем, существует ли папка
        if (!Directory.Exists(folderPath))
        {
            // Создаем новую папку
            Directory.CreateDirectory(folderPath);
            Debug.Log("Folder created: " + folderName);
        }
        else
        {
            // An existing folder is left untouched; only a warning is logged.
            Debug.LogWarning("Folder already exists: " + folderName);
        }
    }
}
