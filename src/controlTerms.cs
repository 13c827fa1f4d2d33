/*
 * Shows a terms-and-privacy screen and remembers the user's consent. Start puts the policy URL
 * into a text element and sets the background sprite and three element layouts for landscape or
 * portrait. If consent was stored earlier, Start goes straight to the "Menu" scene. The button
 * handlers open the policy page, store consent and continue, or quit.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class controlTerms : MonoBehaviour
{
	public Sprite landscape;
	public Sprite portrait;
	public string site;
	public controlTerms () => site = "www.appstudio.example";
	public virtual void Start ()
	{
		((Text)(GameObject.Find("link").GetComponent(typeof(Text)))).@text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("http://", this.site), "/privacy-policy.php");
		// Only a screen that is strictly wider than tall counts as landscape, so a square screen
		// takes the portrait branch. Anchors are fractions of the parent rectangle, so these
		// layouts do not depend on pixel size.
		if (Screen.width > Screen.height)
		{
			((Image)(GameObject.Find("Canvas").GetComponent(typeof(Image)))).@sprite = this.landscape;
			((RectTransform)(GameObject.Find("noThanksButton").GetComponent(typeof(RectTransform)))).@anchorMin = new Vector2(0.1496166f, 0.09915067f);
			((RectTransform)(GameObject.Find("noThanksButton").GetComponent(typeof(RectTransform)))).@anchorMax = new Vector2(0.3501465f, 0.238283f);
			((RectTransform)(GameObject.Find("iAgreeButton").GetComponent(typeof(RectTransform)))).@anchorMin = new Vector2(0.6511153f, 0.09942427f);
			((RectTransform)(GameObject.Find("iAgreeButton").GetComponent(typeof(RectTransform)))).@anchorMax = new Vector2(0.8483887f, 0.2300085f);
			((RectTransform)(GameObject.Find("link").GetComponent(typeof(RectTransform)))).@anchorMin = new Vector2(0.1408885f, 0.3902611f);
			((RectTransform)(GameObject.Find("link").GetComponent(typeof(RectTransform)))).@anchorMax = new Vector2(0.8558591f, 0.5f);
		}
		else
		{
			((Image)(GameObject.Find("Canvas").GetComponent(typeof(Image)))).@sprite = this.portrait;
			((RectTransform)(GameObject.Find("noThanksButton").GetComponent(typeof(RectTransform)))).@anchorMin = new Vector2(0.06629657f, 0.1104943f);
			((RectTransform)(GameObject.Find("noThanksButton").GetComponent(typeof(RectTransform)))).@anchorMax = new Vector2(0.4636002f, 0.2390695f);
			((RectTransform)(GameObject.Find("iAgreeButton").GetComponent(typeof(RectTransform)))).@anchorMin = new Vector2(0.5363997f, 0.1084853f);
			((RectTransform)(GameObject.Find("iAgreeButton").GetComponent(typeof(RectTransform)))).@anchorMax = new Vector2(0.9367169f, 0.2390695f);
			((RectTransform)(GameObject.Find("link").GetComponent(typeof(RectTransform)))).@anchorMin = new Vector2(0.1030736f, 0.3917378f);
			((RectTransform)(GameObject.Find("link").GetComponent(typeof(RectTransform)))).@anchorMax = new Vector2(0.903128f, 0.4424038f);
		}
		// The 1 written by OnAgree skips this screen. Any other value, including the default 0
		// when the key is absent, keeps it shown.
		if (PlayerPrefs.GetInt("terms", 0) == 1)
		{
			Application.LoadLevel("Menu");
		}
	}
	public virtual void OnLink ()
=> Application.OpenURL(RuntimeServices.op_Addition(RuntimeServices.op_Addition("http://", site), "/privacy-policy.php"))
;
	public virtual void OnAgree ()
	{
		PlayerPrefs.SetInt("terms", 1);
		// Saving at once writes the flag to storage, so consent is kept even if the app is stopped
		// before a normal shutdown.
		PlayerPrefs.Save();
		Application.LoadLevel("Menu");
	}
	public virtual void OnDisagree ()
=> Application.Quit()
;
	public virtual void Main () { }
}
