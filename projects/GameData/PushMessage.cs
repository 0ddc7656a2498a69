/*
 * A value struct that pairs a numeric message type with its text.
 */
using UnityEngine;

public struct PushMessage {

	public int msgType;
	public string message;
	
}
