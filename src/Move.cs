using UnityEngine;

public class Move : MonoBehaviour {
	//每秒向前移动的速度
	public float moveSpeed = 10;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		//以vector3.forward为物体的前方，向这个方向每秒钟移动moveSpeed个单位距离
				transform.Translate(Vector3.forward * moveSpeed *  Time.deltaTime);
	}
}
