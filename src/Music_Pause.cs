/*
 * Each touch that ends over this GUITexture toggles the music and its button texture, keeping the
 * state in the stored "Sound" preference.
 */
using UnityEngine;

public class Music_Pause : MonoBehaviour {
	
	public AudioSource music;
	public Texture2D[] level_tex2d = new Texture2D[2];
	public int on;
	public int off = 1;
	
	// Update is called once per frame
	void Update () {
		if (Input.touchCount > 0)
		{
		foreach (Touch touch in Input.touches) {
			if (touch.phase == TouchPhase.Ended && GetComponent<GUITexture>().HitTest(touch.position)) {	
				// An unset key reads as 1, so the first tap plays the music and stores 0.
				if (PlayerPrefs.GetInt("Sound", 1) == 1) {
					music.Play();
					PlayerPrefs.SetInt("Sound", 0);
					GetComponent<GUITexture>().texture = level_tex2d[on];
				}
				else {
					music.Stop();
					PlayerPrefs.SetInt("Sound", 1);
					GetComponent<GUITexture>().texture = level_tex2d[off];
					// An ad is shown only when the music is stopped.
					AdManager.showOtherAd();			
				}
			}
		}
		}
	}
}
