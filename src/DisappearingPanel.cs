/*
 * Shows the panel on start and hides it once a left click lands inside its RectTransform.
 */
using UnityEngine;

public class DisappearingPanel : MonoBehaviour
{

    private void Start()
    {

        ShowPanel();
    }

    private void Update()
    {

        if (Input.GetMouseButtonDown(0) && RectTransformUtility.RectangleContainsScreenPoint(GetComponent<RectTransform>(), Input.mousePosition))
        {

            HidePanel();
        }
    }


    private void ShowPanel()
    {

        gameObject.SetActive(true);
    }


    private void HidePanel()
    {

        // An inactive object gets no Update calls, so only other code can show the panel again.
        gameObject.SetActive(false);
    }
}
