/*
 * Config types implement Load to fill themselves from one SecurityElement.
 */
using UnityEngine;
using System.Security;

public abstract class ConfigBase
{
    public abstract bool Load(SecurityElement element);
}
