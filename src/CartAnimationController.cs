/*
 * Plays a burst of cart particles and sound on click, swaps the cart's UITexture between two
 * loaded images, and moves it forward or back by widget depth.
 */
using UnityEngine;

public class CartAnimationController : MonoBehaviour {
	public GameObject cart_particle;
	
    void OnClick()
    {
        cart_particle.particleEmitter.emit = true;
        if (!cart_particle.audio.isPlaying)
            cart_particle.audio.Play();
        // Each click schedules its own stop one second later, so an earlier click's stop can end a
        // later burst early.
        Invoke("StopCartParticles", 1f);
    }
    void StopCartParticles()
    {
        cart_particle.particleEmitter.emit = false;
    }
    public void ChangeCart1Texture()
    {
        transform.GetComponent<UITexture>().mainTexture = Resources.Load("cart/2") as Texture;
        transform.GetComponent<UITexture>().MakePixelPerfect();
    }
    public void ChangeCart2Texture()
    {
        transform.GetComponent<UITexture>().mainTexture = Resources.Load("cart/1") as Texture;
        transform.GetComponent<UITexture>().MakePixelPerfect();
    }
    public void ChangedCartDepthForward()
    {
        transform.GetComponent<UITexture>().depth = 6;
    }
    public void ChangedCartDepthBack()
    {
        transform.GetComponent<UITexture>().depth = 2;

    }
}
