/*
 * Device platform choice with explicit values: Android is zero, Apple is one.
 */
using UnityEngine;
public enum UserDeviceMode
{
	Android = 0,
	Apple = 1,
}
