using UnityEngine;
using UnityEngine.EventSystems;

//drags its object with the pointer
public class DragNDrop : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
	private bool m_Dragging;

	public void OnBeginDrag(PointerEventData eventData)
	{
		m_Dragging = true;
	}

	public void OnDrag(PointerEventData eventData)
	{
		if (m_Dragging)
		{
			transform.position = eventData.position;
		}
	}

	public void OnEndDrag(PointerEventData eventData)
	{
		m_Dragging = false;
	}

	//ends a drag in progress: the rest of the gesture moves nothing
	public void StopDrag()
	{
		m_Dragging = false;
	}
}
