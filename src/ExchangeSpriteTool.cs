/*
 * Unity component holding an array of sprites and one target sprite; Start is empty.
 */
using UnityEngine;

public class ExchangeSpriteTool : MonoBehaviour {

	public Sprite[] m_OldSprite;
	public Sprite m_TargetSprite;

	void Start () {
	
	}

}
