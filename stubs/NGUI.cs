// Stand-in for the NGUI library (global namespace): only the members that the scripts call. Nothing is
// drawn; widgets hold their values, and tweens run on the stand-in's frame loop and change them.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public float alpha = 1f;
	public int depth;

	/// <summary>Nothing is drawn here, so it changes nothing.</summary>
	public void MakePixelPerfect() { }
}

public class UISprite : UIWidget
{
	public UIAtlas atlas;
	public string spriteName;
}

public class UITexture : UIWidget
{
	public Texture mainTexture;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UIAtlas : MonoBehaviour { }

public class UISpriteAnimation : MonoBehaviour { }

public class UIProgressBar : MonoBehaviour
{
	[SerializeField] float mValue;

	/// <summary>Held between 0 and 1.</summary>
	public float value { get { return mValue; } set { mValue = Mathf.Clamp01(value); } }
}

public class EventDelegate
{
	public delegate void Callback();
}

/// <summary>While enabled it runs on the frame loop after its delay; at its end it disables itself and
/// runs its finish callbacks.</summary>
public abstract class UITweener : MonoBehaviour
{
	public float delay;
	public float duration = 1f;

	List<EventDelegate.Callback> onFinished = new List<EventDelegate.Callback>();
	[SerializeField] float factor;
	[SerializeField] bool forward = true;
	float startTime = -1f;

	public void AddOnFinished(EventDelegate.Callback callback) { onFinished.Add(callback); }

	public void Play() { Play(true); }
	public void PlayForward() { Play(true); }
	public void PlayReverse() { Play(false); }

	void Play(bool forward)
	{
		this.forward = forward;
		startTime = -1f;
		enabled = true;
	}

	public void ResetToBeginning()
	{
		factor = forward ? 0f : 1f;
		startTime = -1f;
		Sample(factor);
	}

	void Update()
	{
		if (startTime < 0f) startTime = Time.time + delay;
		if (Time.time < startTime) return;
		float step = duration > 0f ? Time.deltaTime / duration : 1f;
		factor = Mathf.Clamp01(factor + (forward ? step : -step));
		Sample(factor);
		if (factor != (forward ? 1f : 0f)) return;
		enabled = false;
		startTime = -1f;
		foreach (EventDelegate.Callback callback in onFinished.ToArray()) callback();
	}

	protected abstract void Sample(float factor);
}

public class TweenAlpha : UITweener
{
	public float from = 1f, to = 1f;

	protected override void Sample(float factor)
	{
		UIWidget widget = GetComponent<UIWidget>();
		if (widget != null) widget.alpha = Mathf.Lerp(from, to, factor);
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;

	protected override void Sample(float factor) { transform.localPosition = Vector3.Lerp(from, to, factor); }
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one, to = Vector3.one;

	protected override void Sample(float factor) { transform.localScale = Vector3.Lerp(from, to, factor); }
}
