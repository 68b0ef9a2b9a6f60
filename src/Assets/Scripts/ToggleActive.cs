/*
 * Flips targetObject between active and inactive on each call.
 */
using UnityEngine;

public class ToggleActive : MonoBehaviour
{
    public GameObject targetObject;

    public void ToggleObjectActive()
    {
        targetObject.SetActive(!targetObject.activeSelf);
    }
}
