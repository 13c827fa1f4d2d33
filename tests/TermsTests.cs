/*
 * Tests drive controlTerms through Host.Play and check the background chosen, the layout, the link
 * text and which Application calls were recorded. PlayerPrefs and Application are static, so state
 * carries between tests; xUnit runs the constructor before each test, and it resets the stored
 * choice and the loaded level.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TermsTests
{
	const string address = "http://www.appstudio.example/privacy-policy.php";

	public TermsTests ()
	{
		PlayerPrefs.SetInt("terms", 0);
		Application.level = null;
	}

	[Theory]
	[InlineData(800, 600, true, 0.1496166f)]
	[InlineData(600, 600, false, 0.06629657f)]
	public void StartLaysOutTheScreenForItsShape (int width, int height, bool landscape, float noThanksLeft)
	{
		var terms = Host.Play(width, height);
		Assert.Same(landscape ? terms.landscape : terms.portrait, Host.Find<Image>("Canvas").sprite);
		Assert.Equal(noThanksLeft, Host.Find<RectTransform>("noThanksButton").anchorMin.x);
		Assert.Equal(address, Host.Find<Text>("link").text);
		Assert.Null(Application.level);
	}

	[Fact]
	public void OnLinkOpensTheAddressTheLinkShows ()
	{
		Host.Play(800, 600).OnLink();
		Assert.Equal(Host.Find<Text>("link").text, Application.url);
	}

	[Fact]
	public void OnAgreeGoesToMenuAndTheNextStartGoesStraightOn ()
	{
		Host.Play(800, 600).OnAgree();
		Assert.Equal("Menu", Application.level);
		// Cleared so only the second start can set it; its other shape shows the stored choice
		// holds whatever the layout.
		Application.level = null;
		Host.Play(600, 800);
		Assert.Equal("Menu", Application.level);
	}

	[Fact]
	public void AStoredValueOtherThanOneShowsTheScreenAgain ()
	{
		PlayerPrefs.SetInt("terms", 2);
		Host.Play(800, 600);
		Assert.Null(Application.level);
	}

	[Fact]
	public void OnDisagreeQuits ()
	{
		Host.Play(800, 600).OnDisagree();
		Assert.True(Application.quit);
		Assert.Null(Application.level);
	}
}
