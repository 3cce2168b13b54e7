using UnityEngine;

/// <summary>
/// Opens the privacy policy web page when this object is clicked.
/// </summary>
public class PrivacyURL : MonoBehaviour {


	void OnClick()
	{
		Application.OpenURL("http://www.gamestudio.example/privacypolicy.html");
	}
}
