/*
 * Drives LanguageLoader as the engine would, calling its private Start and Update by reflection,
 * then checks the texts and numbers it leaves in PlayerPrefs. Each test sets "GLC" first: with 0,
 * Start then Update writes the English texts; with 1, Start takes the saved language. A switch is
 * made by setting both AppCount fields and running Update again.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// One class, so the tests never run at once: PlayerPrefs and AppCount are static.
public class LanguageLoaderTests
{
	// Two rows more than the tables fill: unfilled rows must not overwrite "LANG0".
	LanguageLoader loader = new LanguageLoader { IndexSize = 60 };

	// Start and Update are private; the engine calls them by name.
	void Call(string name){
		// A misspelled name makes GetMethod return null, and Invoke then throws.
		typeof(LanguageLoader).GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (loader, null);
	}

	[Fact]
	public void FirstStartWritesEnglish(){
		PlayerPrefs.SetInt ("GLC", 0);
		Call ("Start");
		Call ("Update");

		Assert.Equal ("Play", PlayerPrefs.GetString ("LANG0"));
		Assert.Equal ("Options", PlayerPrefs.GetString ("LANG3"));
		Assert.Equal ("Times Up", PlayerPrefs.GetString ("LANG56"));
		Assert.Equal ("Previous Episode", PlayerPrefs.GetString ("LANG57"));
		Assert.Equal ("Total Score", PlayerPrefs.GetString ("LANG99"));
		Assert.StartsWith ("Hello, you must be Mr.Hudson's nephew", PlayerPrefs.GetString ("1DialogGet0"));
		Assert.Equal (2, PlayerPrefs.GetInt ("18CharGet1"));
		Assert.Equal (12, PlayerPrefs.GetInt ("GetTotalDialog18"));
		Assert.Equal (1, PlayerPrefs.GetInt ("SelectedLanuuage"));
		Assert.False (AppCount.LanguageChanged);
	}

	[Theory]
	[InlineData (2, "Opciones", "Jugar")]
	[InlineData (3, "Opções", "Jogar")]
	public void SwitchingWritesThatLanguage(int language, string options, string play){
		PlayerPrefs.SetInt ("GLC", 0);
		Call ("Start");
		Call ("Update");
		// A marker, so the assertion below shows the switch itself rewrote this key to "0".
		PlayerPrefs.SetString ("Dialogterm11", "unset");

		AppCount.LanguageSelected = language;
		AppCount.LanguageChanged = true;
		Call ("Update");

		Assert.Equal (options, PlayerPrefs.GetString ("LANG3"));
		Assert.Equal (play, PlayerPrefs.GetString ("LANG0"));
		Assert.Equal ("0", PlayerPrefs.GetString ("Dialogterm11"));
		Assert.Equal (language, PlayerPrefs.GetInt ("SelectedLanuuage"));
		Assert.False (AppCount.LanguageChanged);
	}

	[Fact]
	public void ReturningPlayerGetsSavedLanguageOrEnglish(){
		// With "GLC" at 1, Start reads the saved number; a saved 0 becomes English, 1, and is
		// written back.
		PlayerPrefs.SetInt ("GLC", 1);
		PlayerPrefs.SetInt ("SelectedLanuuage", 3);
		Call ("Start");
		Assert.Equal (3, AppCount.LanguageSelected);

		PlayerPrefs.SetInt ("SelectedLanuuage", 0);
		Call ("Start");
		Assert.Equal (1, AppCount.LanguageSelected);
		Assert.Equal (1, PlayerPrefs.GetInt ("SelectedLanuuage"));
	}

	[Fact]
	public void UnknownLanguageOrUnsetFlagWritesNoText(){
		PlayerPrefs.SetInt ("GLC", 0);
		Call ("Start");
		// Any text write would replace this marker, so its staying proves none happened.
		PlayerPrefs.SetString ("LANG3", "unset");

		AppCount.LanguageSelected = 7;
		Call ("Update");
		Assert.Equal ("unset", PlayerPrefs.GetString ("LANG3"));
		// The number is still saved and the flag cleared, though no table matches 7.
		Assert.Equal (7, PlayerPrefs.GetInt ("SelectedLanuuage"));
		Assert.False (AppCount.LanguageChanged);

		// LanguageChanged is left false here, so this Update changes neither the texts nor the
		// saved number.
		AppCount.LanguageSelected = 1;
		Call ("Update");
		Assert.Equal ("unset", PlayerPrefs.GetString ("LANG3"));
		Assert.Equal (7, PlayerPrefs.GetInt ("SelectedLanuuage"));
	}
}
