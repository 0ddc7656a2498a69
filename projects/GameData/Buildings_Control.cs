/*
 * Builds a lookup from building ID to the label and function settings read from the "Item"
 * children of an "Items" element; Load fills the dictionary and GetItemElement reads from it.
 */
using System.Security;
using System.Collections.Generic;

public class Buildings_Control : ConfigBase
{
    public class BuildContrlObject
    {
        public int BuildID;
        public string LableName;
        public int FunctionID;
        public int FunctionParam;

        public BuildContrlObject()
        {
        }

        public static BuildContrlObject Load(SecurityElement element)
        {
            BuildContrlObject obj = new BuildContrlObject();

            // Absent or unparsable numeric attributes become -1.
            obj.BuildID = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Buildings_ID"), string.Empty), -1);
            obj.LableName = StrParser.ParseStr(element.Attribute("Label_Name"), string.Empty);
            obj.FunctionID = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Func_ID"), string.Empty), -1);
            obj.FunctionParam = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Func_Param"), string.Empty), -1);
            
            return obj;
        }
    }

    /// <summary>
    /// Returns false for a wrong tag or no children; children with other tags are skipped.
    /// </summary>
    public override bool Load(SecurityElement element)
    {
        // check tag
        if (element.Tag != "Items")
            return false;

        if (element.Children != null)
        {
            foreach (SecurityElement elementNode in element.Children)
            {
				if(elementNode.Tag == "Item")
				{
                	BuildContrlObject obj = BuildContrlObject.Load(elementNode);
                    // The first item for a given ID wins and later duplicates are dropped; items
                    // lacking a valid Buildings_ID all share key -1, so only the first of them is
                    // kept.
                    if (!_buildObjectDict.ContainsKey(obj.BuildID))
                    {
                        _buildObjectDict[obj.BuildID] = obj;
                    }
				}
            }

            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns false and leaves itemElement null when the ID was never loaded.
    /// </summary>
    public bool GetItemElement(int build, out BuildContrlObject itemElement)
    {
        itemElement = null;
        if (!_buildObjectDict.TryGetValue(build, out itemElement))
        {
            return false;
        }

        return true;
    }
    
    protected Dictionary<int, BuildContrlObject> _buildObjectDict = new Dictionary<int, BuildContrlObject>();
}
