// Does the engine's part: sets IndexSize as the Inspector would, calls Start, then Update.
// An optional language number is set as the options screen does, and one more Update runs.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

LanguageLoader loader = new LanguageLoader { IndexSize = 58 };
void Call(string name){
	typeof(LanguageLoader).GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (loader, null);
}

Call ("Start");
Call ("Update");
if (args.Length > 0) {
	AppCount.LanguageSelected = int.Parse (args [0]);
	AppCount.LanguageChanged = true;
	Call ("Update");
}

Console.WriteLine ("SelectedLanuuage = " + PlayerPrefs.GetInt ("SelectedLanuuage"));
foreach (int n in LanguageLoader.UN_KEY_COMMONLANG.Distinct ()) {
	Console.WriteLine ("LANG" + n + " = " + PlayerPrefs.GetString ("LANG" + n));
}
for (int i = 0; i < PlayerPrefs.GetInt ("GetTotalDialog1"); i++) {
	Console.WriteLine ("Speaker " + PlayerPrefs.GetInt ("1CharGet" + i) + ": " + PlayerPrefs.GetString ("1DialogGet" + i));
}
