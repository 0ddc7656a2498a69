/*
 * Plain data record pairing a parent and attached object with a transform that defaults to
 * identity.
 */
using UnityEngine;

public class AttachPointInfo {
	public GameObject MParentGameObject;
	public GameObject MAttachGameObject;
	public Vector3  MAttachPosition = Vector3.zero;
	public Quaternion MAttachRotation = Quaternion.identity;
	public Vector3 MAttachScale = Vector3.one;
}
