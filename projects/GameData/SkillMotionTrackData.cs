/*
 * Declares a class with no fields or methods, so instances carry no data.
 */
using UnityEngine;

public class SkillMotionTrackData
{

}
