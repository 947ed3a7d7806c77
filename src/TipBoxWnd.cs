/*
 * Window that shows a TipBox passed as the first creation argument: a title plus either text
 * content or a texture, with close and confirm buttons. The confirm button hides the window when
 * the tip's url is empty and otherwise opens the url in a web view, leaving the window open.
 * Hiding destroys the window's GameObject, so a closed tip cannot be shown again.
 */
using UnityEngine;
using UnityEngine.UI;

public class TipBoxWnd : Zalvolio.Window
{
	TipBox m_tip;

	public TipBoxWnd()
    {
    }

	protected override void OnCreate( object[] args )
	{
		base.OnCreate ( args );
		m_tip = args[0] as TipBox;
	}

	public override void OnCreateView()
	{
		base.OnCreateView();

		// These child paths are fixed, so the view's hierarchy must contain every one of them.
		var title = gameObject.transform.FindChild( "TextTitle" ).GetComponent<Text>();
		var content = gameObject.transform.FindChild("ContentBg/TextContent").GetComponent<Text>();
		var sure = gameObject.transform.FindChild("CanvasOneButton/Btn1/Text").GetComponent<Text>();
		var text = gameObject.transform.FindChild("ContentBg").gameObject;
		var imageTex = gameObject.transform.FindChild ("ContentPicture").GetComponent<RawImage> ();
		var closeBtn = gameObject.transform.FindChild( "CloseBtn" ).gameObject;
		var sureBtn  = gameObject.transform.FindChild ("CanvasOneButton/Btn1").gameObject;

		EventTriggerListener.Get ( closeBtn ).onClick = OnClose;
		EventTriggerListener.Get ( sureBtn ).onClick = OnSure;

		title.text = m_tip.title;
		// Any content type other than OnlyString is shown as a picture from m_tip.tex.
		if (m_tip.tipenum == TipBox.tipeEnum.OnlyString) 
		{
			content.text = m_tip.Content;
			text.gameObject.SetActive (true);
			imageTex.gameObject.SetActive (false);
		} 
		else 
		{
			text.gameObject.SetActive (false);
			imageTex.gameObject.SetActive (true);
			imageTex.texture = m_tip.tex;
		}
	}

	private void OnClose( GameObject obj )
	{
		OnHide ();
	}

	private void OnSure( GameObject obj )
	{
		if (m_tip.url == string.Empty) 
		{
			OnHide ();
		} 
		else 
		{
			var imsdk = Zalvolio.Manager.Get<IMSDKManager>();
			imsdk.OpenWebView (m_tip.url, null);
		}
	}

	protected override void OnCloseView()
	{
		base.OnCloseView();
	}

	protected override void OnShow()
	{
		base.OnShow ();
	}

	protected override void OnHide()
	{
		base.OnHide ();
		// Runs after base.OnHide, so every hide path, whether the close button or a confirm with
		// no url, ends by destroying the window.
		GameObject.Destroy (gameObject);
	}
}
