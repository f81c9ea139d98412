/*
 * Resets this object's rotation to identity whenever it is enabled or disabled.
 */
using UnityEngine;

public class FixRotationOnEnable : MonoBehaviour {
		
	void OnEnable () {
		transform.rotation = Quaternion.identity;
	}
	
	void OnDisable () {
		transform.rotation = Quaternion.identity;
	}
}
