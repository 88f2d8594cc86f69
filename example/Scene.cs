using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does Unity's part for the game's scripts: one scene holding one component of every
/// MonoBehaviour class, its Start, its frames and the clicks on its buttons.
/// </summary>
public class Scene
{
	const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	List<MonoBehaviour> components;

	/// <summary>Every GameObject, Text and InputField of the scene, by Class.field.</summary>
	Dictionary<string, object> objects;

	public Scene()
	{
		Load();
	}

	/// <summary>
	/// Builds the scene anew, fills each component's inspector fields, calls Start and runs one
	/// frame. Static fields keep their values, as they do in Unity.
	/// </summary>
	void Load()
	{
		components = typeof(CardsFunction).Assembly.GetTypes()
			.Where(type => type.IsSubclassOf(typeof(MonoBehaviour)))
			.OrderBy(type => type.Name, StringComparer.Ordinal)
			.Select(type => (MonoBehaviour)Activator.CreateInstance(type))
			.ToList();
		objects = new Dictionary<string, object>();
		foreach (var component in components)
			foreach (var field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				var name = component.GetType().Name + "." + field.Name;
				if (field.FieldType == typeof(GameObject))
				{
					var gameObject = new GameObject(name);
					gameObject.SetActive(false);
					objects[name] = gameObject;
				}
				else if (field.FieldType == typeof(Text))
					objects[name] = new Text();
				else if (field.FieldType == typeof(InputField))
					objects[name] = new InputField();
				else if (field.FieldType.IsSubclassOf(typeof(MonoBehaviour)))
				{
					field.SetValue(component, components.Single(other => other.GetType() == field.FieldType));
					continue;
				}
				else
					continue;
				field.SetValue(component, objects[name]);
			}
		Call("Start");
		Frame();
	}

	public T Get<T>() where T : MonoBehaviour
	{
		return components.OfType<T>().Single();
	}

	public GameObject Object(string name)
	{
		return (GameObject)objects[name];
	}

	public string Label(string name)
	{
		return ((Text)objects[name]).text;
	}

	/// <summary>
	/// One frame: each Update, each running coroutine resumed by one step (a frame stands in for
	/// the wait of WaitForSeconds), then each OnGUI.
	/// </summary>
	public void Frame()
	{
		Call("Update");
		foreach (var component in components)
			component.coroutines.RemoveAll(routine => !routine.MoveNext());
		Call("OnGUI");
	}

	void Call(string method)
	{
		foreach (var component in components)
			component.GetType().GetMethod(method, Methods, System.Type.EmptyTypes)?.Invoke(component, null);
	}

	/// <summary>Types text into the InputField named Class.field.</summary>
	public void Type(string name, string text)
	{
		((InputField)objects[name]).text = text;
	}

	/// <summary>
	/// Clicks the button Class.Method: calls that public method, runs one frame, loads the scene
	/// again if the click asked for a level, and prints each object turned on or off and each
	/// label whose text changed.
	/// </summary>
	public void Click(string button)
	{
		Console.WriteLine("> " + button);
		var before = State();
		var dot = button.LastIndexOf('.');
		var component = components.Single(c => c.GetType().Name == button.Substring(0, dot));
		component.GetType().GetMethod(button.Substring(dot + 1)).Invoke(component, null);
		Frame();
		if (Application.levelToLoad != null)
		{
			Console.WriteLine("> LoadLevel " + Application.levelToLoad);
			Application.levelToLoad = null;
			Load();
		}
		foreach (var entry in State())
			if (before[entry.Key] != entry.Value)
				Console.WriteLine("  " + entry.Key + entry.Value);
	}

	/// <summary>Prints each label once, as Class.field = text.</summary>
	public void PrintLabels()
	{
		foreach (var entry in State())
			if (objects[entry.Key] is Text)
				Console.WriteLine(entry.Key + entry.Value);
	}

	Dictionary<string, string> State()
	{
		var state = new Dictionary<string, string>();
		foreach (var entry in objects)
			if (entry.Value is GameObject gameObject)
				state[entry.Key] = gameObject.activeSelf ? ": on" : ": off";
			else if (entry.Value is Text label)
				state[entry.Key] = " = " + label.text;
		return state;
	}
}
