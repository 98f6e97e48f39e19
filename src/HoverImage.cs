using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Swaps in sprite and shows pB while the pointer is over this element.
/// </summary>
public class HoverImage : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler {

    public GameObject pB;
    public Image image;
    public Sprite sprite;
	public void OnPointerEnter(PointerEventData eventData)
	{
        image.sprite = sprite;
        pB.SetActive(true);
        Debug.Log("Mouse Enter");
	}

	public void OnPointerExit(PointerEventData eventData)
	{
        // The image keeps the hover sprite after exit; only pB is hidden.
        pB.SetActive(false);
        Debug.Log("Mouse Exit");
    }
}
