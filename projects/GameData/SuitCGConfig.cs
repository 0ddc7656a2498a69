/*
 * Reads an "Items" XML tree into a dictionary of suit CG records keyed by each record's Suit_CG
 * value, then answers lookups by that key. Load walks the root's children, turns each "Item"
 * element into a record through LoadItemElement and stores it. GetSuitCGObject only reads the
 * dictionary, so it finds nothing until Load has filled it.
 */
using UnityEngine;
using System.Security;
using System.Collections.Generic;


public class SuitCGConfig : ConfigBase
{

	public class SuitCGObject
	{
		public int Suit_CG;
		public int Girl_ID;
		public string Girl_Position;
		public string Girl_Rotation;
		public string Scene;
		public string Controll;
		public string Last_Act;
		public string MoveAnimation;
		public string CameraAnimation;
		public string Music;
	}
	
	/// <summary>
	/// Filled only by Load; a later Item with the same Suit_CG replaces the earlier one.
	/// </summary>
	protected Dictionary<int, SuitCGObject> _mSuitCGObjectDic = new Dictionary<int, SuitCGObject>();
	
	public SuitCGConfig ()
	{
	}
	
	#region AbstractModifyValue
	
	/// <summary>
	/// An attribute that is absent leaves its field at the type default, 0 for the ints and null
	/// for the strings, rather than at the parse fallback. An Item with no Suit_CG attribute
	/// therefore ends up stored under key 0.
	/// </summary>
	private bool LoadItemElement (SecurityElement element, out SuitCGObject itemElement)
	{
		
		itemElement = new SuitCGObject ();
		string attributeString;
		
		attributeString = element.Attribute ("Suit_CG");
		if (attributeString != null) {
			itemElement.Suit_CG = StrParser.ParseDecInt (attributeString, 0);
		}
		
		attributeString = element.Attribute ("Girl_ID");
		if (attributeString != null) {
			itemElement.Girl_ID = StrParser.ParseDecInt (attributeString, 0);
		}

		attributeString = element.Attribute ("Girl_Position");
		if (attributeString != null) {
			itemElement.Girl_Position = StrParser.ParseStr (attributeString, string.Empty);
		}

		attributeString = element.Attribute ("Girl_Rotation");
		if (attributeString != null) {
			itemElement.Girl_Rotation = StrParser.ParseStr (attributeString, string.Empty);
		}

		attributeString = element.Attribute ("Scene");
		if (attributeString != null) {
			itemElement.Scene = StrParser.ParseStr (attributeString, string.Empty);
		}

		attributeString = element.Attribute ("Controll");
		if (attributeString != null) {
			itemElement.Controll = StrParser.ParseStr (attributeString, string.Empty);
		}
		
		attributeString = element.Attribute ("Last_Act");
		if (attributeString != null) {
			itemElement.Last_Act = StrParser.ParseStr (attributeString, string.Empty);
		}

		attributeString = element.Attribute ("MoveAnimation");
		if (attributeString != null) {
			itemElement.MoveAnimation = StrParser.ParseStr (attributeString, string.Empty);
		}
		
		attributeString = element.Attribute ("CameraAnimation");
		if (attributeString != null) {
			itemElement.CameraAnimation = StrParser.ParseStr (attributeString, string.Empty);
		}

		attributeString = element.Attribute ("Music");
		if (attributeString != null) {
			itemElement.Music = StrParser.ParseStr (attributeString, string.Empty);
		}

		return true;
	}

	#endregion
	
	#region IConfigBase implementation
	
	public override bool Load (SecurityElement element)
	{
		// A root with any other tag returns false without touching the dictionary.
		if (element.Tag != "Items") {
			return false;
		}
		
		// The dictionary is never cleared here, so a second Load merges into the first. A root
		// with no children returns false and keeps earlier entries.
		if (element.Children != null) {
			foreach (SecurityElement idElement in element.Children) {
				// Children with any tag other than "Item" are skipped.
				if (idElement.Tag == "Item") {
					SuitCGObject itemElement;
					if (LoadItemElement (idElement, out itemElement) == false) {
						continue;
					}
					
					this._mSuitCGObjectDic [itemElement.Suit_CG] = itemElement;
				}
			}
			
			return true;
		} else {
			return false;
		}
	}

	#endregion
	
	public bool GetSuitCGObject (int suitCGID, out SuitCGObject suitCGObject)
	{
		// On a miss, TryGetValue leaves the out value null, and false is returned.
		suitCGObject = null;
		if (this._mSuitCGObjectDic.TryGetValue (suitCGID, out suitCGObject) == false) {
			return false;
		}
		
		return true;
	}
	
}
