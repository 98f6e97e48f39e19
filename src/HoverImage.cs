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
    Sprite original;
	public void OnPointerEnter(PointerEventData eventData)
	{
        original = image.sprite;
        image.sprite = sprite;
        pB.SetActive(true);
        Debug.Log("Mouse Enter");
	}

	public void OnPointerExit(PointerEventData eventData)
	{
        // The image shows its own sprite again after exit, and pB is hidden.
        image.sprite = original;
        pB.SetActive(false);
        Debug.Log("Mouse Exit");
    }
}
