/*
 * Empty class with only a parameterless constructor, holding no data or behaviour.
 */
using UnityEngine;
using ProtoBuf;

public class Captain {
    public Captain()
	{	}
}
