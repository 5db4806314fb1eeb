using UnityEngine;

public class Background : MonoBehaviour {

	private float offset;
	public float scrollSpeed = 0.5f;
	
	// Update is called once per frame
	void Update () {
		// Frame-time scaled, so 0.5 shifts the texture half a UV unit per second.
		offset += scrollSpeed * Time.deltaTime;
		renderer.material.mainTextureOffset = new Vector2 (offset, 0);
	}

}
