/*
 * Locks the object's rotation to its starting value after each frame's updates.
 */
using UnityEngine;

namespace 퀉
{
public class 쾸: MonoBehaviour 
{
Transform cachedTransform;
	 Quaternion initialRotation;
	void Start()
 {
 cachedTransform = transform;
 initialRotation = cachedTransform.rotation;
 }
 void LateUpdate()
 {
 cachedTransform.rotation = initialRotation;
 }
}
}
