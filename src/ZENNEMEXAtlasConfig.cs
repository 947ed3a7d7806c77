/*
 * ScriptableObject asset that stores a flat list of sprite config items.
 */
using System.Collections.Generic;
using UnityEngine;

	public class ZENNEMEXAtlasConfig : ScriptableObject
	{
		public List<ZENNEMEXSpritesConfigItem> allSprites = new List<ZENNEMEXSpritesConfigItem>();
	}
