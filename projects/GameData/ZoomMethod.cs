using UnityEngine;

public enum ZoomMethod
{
	/// <summary>
	/// Explicit 0 and 1 keep serialized zoom settings stable.
	/// </summary>
	Position = 0,	// Camera is zoomed in by translating the camera's position towards the target
	FOV     = 1,	// Camera is zoomed by changing the Field of View of the camera
}
