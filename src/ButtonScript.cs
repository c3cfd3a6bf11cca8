/*
 * A clickable sprite button where mouse down and up toggle a pressed flag and redraw; releasing an
 * active button calls OnClick, which by default passes it to the listener.
 */
using UnityEngine;

public class ButtonScript : MonoBehaviour {
	public Sprite[] images;
	public Sprite[] downImages;
	public Sprite[] inactiveImages;
	public int imageId = 0;
	public int buttonTag;
	public MonoBehaviour listener;
	public bool isActive = true;

	private bool isDown = false;
	
	private void Start()
	{
		StartParent();
	}

	public void StartParent()
	{
		updateIcon();
	}
	
	private void OnMouseDown()
	{
		isDown = true;
		updateIcon();
	}
	
	private void OnMouseUp()
	{
		if(!isActive) return;
		isDown = false;
		updateIcon();
		OnClick();
	}
	
	public void setIcon(int newImageId)
	{
		imageId = newImageId;
		updateIcon();
	}
	
	public int getIcon()
	{
		return imageId;
	}
	
	public void setActive(bool active)
	{
		isActive = active;
		updateIcon();
	}
	
	private void updateIcon()
	{
		// Inactive beats pressed, and pressed beats normal; a set too short for imageId is
		// skipped, and if no set fits, the sprite stays as it is.
		if(!isActive&&inactiveImages.Length>imageId)
		{
			GetComponent<SpriteRenderer>().sprite = inactiveImages[imageId];
		}
		else
		if (isDown&&downImages.Length>imageId)
		{
			GetComponent<SpriteRenderer>().sprite = downImages[imageId];
		}
		else
		if (images.Length>imageId)
		{
			GetComponent<SpriteRenderer>().sprite = images[imageId];
		}
	}
	
	public virtual void OnClick()
	{
		if(isActive)
			((iButtonListener)listener).ButtonClick(this);
	}
}
