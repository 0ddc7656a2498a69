/*
 * Reads theme action settings from an Items element into a dictionary keyed by theme ID and
 * answers lookups by that ID. Load walks each Item child, LoadItemElement turns its attributes
 * into a ModelRoundThemeActionObject, and Load stores it under its Theme_ID.
 * GetModelRoundThemeObject only reads what Load has filled, so Load must run first.
 */
using System;
using System.Collections.Generic;
using System.Security;

public class ModelRoundThemeActionConfig : ConfigBase
{
    /// <summary>
    /// Written by Load and read by GetModelRoundThemeObject; it is never cleared, so a second Load
    /// adds to or overwrites entries from the first.
    /// </summary>
    protected Dictionary<int, ModelRoundThemeActionObject> _modelRoundThemeActionObject = new Dictionary<int, ModelRoundThemeActionObject>();

    public ModelRoundThemeActionConfig()
    {
    }

    public override bool Load(SecurityElement element)
    {
        // Returns false without touching the dictionary when the root tag differs or the root has
        // no children; children whose tag is not Item are skipped.
        if (element.Tag != "Items")
        {
            return false;
        }
        if (element.Children != null)
        {
            foreach (SecurityElement element2 in element.Children)
            {
                if (element2.Tag == "Item")
                {
                    ModelRoundThemeActionObject obj2;
                    if (!this.LoadItemElement(element2, out obj2))
                    {
                        continue;
                    }
                    // Indexer assignment rather than Add, so a repeated Theme_ID does not throw:
                    // two items with ID 5 leave only the second stored.
                    this._modelRoundThemeActionObject[obj2.Theme_ID] = obj2;
                }
            }
            return true;
        }
        return false;
    }

    private bool LoadItemElement(SecurityElement element, out ModelRoundThemeActionObject itemElement)
    {
        string str;
        // Every attribute is optional; an absent one leaves its field at the default, 0 for
        // Theme_ID and null for the strings, so items lacking Theme_ID share key 0.
        itemElement = new ModelRoundThemeActionObject();
        if ((str = element.Attribute("Theme_ID")) != null)
        {
            itemElement.Theme_ID = StrParser.ParseDecInt(str, 0);
        }
        if ((str = element.Attribute("Pos1_Position")) != null)
        {
            itemElement.Pos1_Position = StrParser.ParseStr(str, string.Empty);
        }
        if ((str = element.Attribute("Pos1_Rotation")) != null)
        {
            itemElement.Pos1_Rotation = StrParser.ParseStr(str, string.Empty);
        }
        if ((str = element.Attribute("Pos1_Action")) != null)
        {
            itemElement.Pos1_Action = StrParser.ParseStr(str, string.Empty);
        }
        if ((str = element.Attribute("Pos1_Animition")) != null)
        {
            itemElement.Pos1_Animition = StrParser.ParseStr(str, string.Empty);
        }
        if ((str = element.Attribute("Pos2_Position")) != null)
        {
            itemElement.Pos2_Position = StrParser.ParseStr(str, string.Empty);
        }
        if ((str = element.Attribute("Pos2_Rotation")) != null)
        {
            itemElement.Pos2_Rotation = StrParser.ParseStr(str, string.Empty);
        }
        if ((str = element.Attribute("Pos2_Action")) != null)
        {
            itemElement.Pos2_Action = StrParser.ParseStr(str, string.Empty);
        }
        if ((str = element.Attribute("Pos2_Animition")) != null)
        {
            itemElement.Pos2_Animition = StrParser.ParseStr(str, string.Empty);
        }
        if ((str = element.Attribute("CameraAnimition")) != null)
        {
            itemElement.CameraAnimition = StrParser.ParseStr(str, string.Empty);
        }
        if ((str = element.Attribute("Photograph_Node")) != null)
        {
            itemElement.Photograph_Node = StrParser.ParseStr(str, string.Empty);
        }
        if ((str = element.Attribute("Act_Len")) != null)
        {
            itemElement.Act_Len = StrParser.ParseStr(str, string.Empty);
        }
        if ((str = element.Attribute("MusicName")) != null)
        {
            itemElement.MusicName = StrParser.ParseStr(str, string.Empty);
        }
        return true;
    }

    public bool GetModelRoundThemeObject(int ThemeID, out ModelRoundThemeActionObject ThemeObject)
    {
        ThemeObject = null;
        // On a miss TryGetValue sets ThemeObject to null, so a false return comes with a null
        // result.
        if (!this._modelRoundThemeActionObject.TryGetValue(ThemeID, out ThemeObject))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Each field is filled from the Item attribute of the same name; all but Theme_ID stay as raw
    /// strings.
    /// </summary>
    public class ModelRoundThemeActionObject
    {
        public int Theme_ID;
        public string Pos1_Position;
        public string Pos1_Rotation;
        public string Pos1_Action;
        public string Pos1_Animition;
        public string Pos2_Position;
        public string Pos2_Rotation;
        public string Pos2_Action;
        public string Pos2_Animition;
        public string CameraAnimition;
        public string Photograph_Node;
        public string Act_Len;
        public string MusicName;

        public ModelRoundThemeActionObject()
        {
        }
    }
}
