/*
 * Replaces the renderer's material every frame with a copy whose renderQueue is set, falling back
 * to the particle system's renderer, and destroys the previous copy.
 */
using UnityEngine;

public class SetRenderQueue : MonoBehaviour
{
	public int renderQueue;
	private Material mMat;
	private Renderer ren;

	void Start ()
	{
		ren = renderer;
		if (ren == null) {
			ParticleSystem p = GetComponent<ParticleSystem> ();
			if (p != null)
				ren = p.renderer;
		}
	}

	void Update ()
	{
		if (ren != null) {
			Material oldMat = mMat;
			mMat = new Material (ren.sharedMaterial);
			mMat.renderQueue = renderQueue;
			ren.material = mMat;
			if (oldMat != null)
				Destroy (oldMat);
		}
	}
	void OnDestroy ()
	{
		if (mMat != null)
			Destroy (mMat);
	}
}
