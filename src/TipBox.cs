/*
 * Holds a tip's title, content, url, texture and its display kind.
 */
using UnityEngine;

public class TipBox
{
	public string title;
	public string Content;
	public string url = string.Empty;
	public Texture tex;
	public enum tipeEnum 
	{
		OnlyString,
		OnlyPicture
	}
	public tipeEnum tipenum;
	public TipBox()
	{
	}
}
