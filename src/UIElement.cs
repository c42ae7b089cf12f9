using UnityEngine;

/// <summary>
/// A tappable object. A plain button reports its own name to the nearest UIElement above it.
/// </summary>
public class UIElement : MonoBehaviour {
	void OnMouseUpAsButton () {
		Click();
	}

	public virtual void Click () {
		if(transform.parent == null)
			return;
		UIElement owner = transform.parent.GetComponentInParent<UIElement>();
		if(owner != null)
			owner.notifyClickOnButton(gameObject.name);
	}

	public virtual void notifyClickOnButton (string buttonName) {
	}
}
