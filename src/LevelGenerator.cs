using UnityEngine;

public class LevelGenerator : MonoBehaviour {

	public static LevelGenerator Instance;
	// How far the run has gone, one unit a second.
	public float distance;

	void Awake () {
		Instance = this;
	}

	void Update () {
		distance += Time.deltaTime;
	}

}
