using UnityEngine;

// Does Unity's part: builds the scene, starts it, then takes each argument as one action of the
// user, Class.Method to click a button or Class.field=text to type into an InputField.
var scene = new Scene();
scene.PrintLabels();
foreach (var action in args)
{
	var equals = action.IndexOf('=');
	if (equals > 0)
		scene.Type(action.Substring(0, equals), action.Substring(equals + 1));
	else
		scene.Click(action);
}
PlayerPrefs.Save();
