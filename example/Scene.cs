/*
 * Builds the game world in code: a sound object, eight controllers, eight pop-ups and forty
 * levels. The controllers, pop-ups and levels start inactive, so no Awake or OnEnable runs before
 * Join fills their empty serialized fields. Join gives each field either the shared controller of
 * its type or fresh named objects. Only then are the controllers activated and level 1 opened.
 * Build clears the engine first, so calling it again starts over, while PlayerPrefs are kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>Does the Unity scene's part: creates the game's objects, joins their fields and opens level 1.</summary>
public static class Scene
{
	/// <summary>
	/// Paired by index with s_ControllerTypes: the name at i gets the type at i, so both arrays
	/// need the same order and length.
	/// </summary>
	static readonly string[] s_Controllers = { "UIController", "GameController", "JsonController", "Coins", "BBMA", "NoAds", "Purchaser", "VideoCoins" };
	static readonly Type[] s_ControllerTypes =
	{
		typeof(UIControllerScript), typeof(GameControllerScript), typeof(JsonController), typeof(CoinsController),
		typeof(BBMAController), typeof(GetNoADS), typeof(CodelessPurchaserController), typeof(VideoCoinsController)
	};

	public static void Build()
	{
		Engine.Clear();
		new GameObject("Sound").AddComponent<AudioSource>();
		Dictionary<Type, Component> controllers = new Dictionary<Type, Component>();
		// Inactive objects defer Awake and OnEnable, which read fields such as m_Lives or m_Coins
		// that are not joined yet.
		for (int i = 0; i < s_Controllers.Length; i++)
			controllers[s_ControllerTypes[i]] = Inactive(s_Controllers[i]).AddComponent(s_ControllerTypes[i]);
		List<Component> owners = controllers.Values.ToList();
		UIControllerScript ui = (UIControllerScript)controllers[typeof(UIControllerScript)];
		// The pop-ups are PopUp0 to PopUp7, left closed.
		ui.m_PopUps = Enumerable.Range(0, 8).Select(i => Inactive("PopUp" + i)).ToList();
		// m_Levels[0] is Level1, so a level's list index is its number minus one.
		ui.m_Levels = Enumerable.Range(1, 40).Select(n =>
		{
			GameObject level = Inactive("Level" + n);
			// Each level gets the class named LevelN from GenericLevel's assembly, plus a
			// GenericLevel holding n as text.
			owners.Add(level.AddComponent(typeof(GenericLevel).Assembly.GetType("Level" + n)));
			GenericLevel generic = level.AddComponent<GenericLevel>();
			generic.m_LevelNumber = n.ToString();
			owners.Add(generic);
			return level;
		}).ToList();
		// Controllers come first in owners, then each level's two components.
		foreach (Component owner in owners)
			Join(owner, controllers);
		// Each controller runs Awake, then OnEnable, in the dictionary's order.
		foreach (Component controller in controllers.Values)
			controller.gameObject.SetActive(true);
		// Opens m_Levels[0], which is Level1.
		ui.UIOpenLevel(0);
	}

	static GameObject Inactive(string name)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		return go;
	}

	//fills each serialized reference field that the scene left empty
	static void Join(Component owner, Dictionary<Type, Component> controllers)
	{
		// True for the LevelN classes only; GenericLevel does not match, so its pieces get no
		// DragNDrop.
		bool level = owner.GetType().Name.StartsWith("Level");
		foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
		{
			// Value-type fields are boxed and never null, so ints and bools keep their defaults.
			// Strings and arrays fall through every branch below and stay null.
			if (field.GetValue(owner) != null || field.IsDefined(typeof(NonSerializedAttribute)) || !field.IsPublic && !field.IsDefined(typeof(SerializeField)))
				continue;
			Type type = field.FieldType;
			// Created objects are named owner/field, such as Level11/m_Bread, which commands and
			// tests find by name.
			string name = owner.name + "/" + field.Name;
			// A field of a controller's exact type shares that one instance.
			if (controllers.TryGetValue(type, out Component controller))
				field.SetValue(owner, controller);
			else if (type == typeof(GameObject))
				field.SetValue(owner, new GameObject(name));
			else if (type == typeof(Texture2D))
				field.SetValue(owner, new Texture2D());
			else if (typeof(Component).IsAssignableFrom(type))
				field.SetValue(owner, Piece(name, type, level));
			else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList list = (IList)Activator.CreateInstance(type);
				Type item = type.GetGenericArguments()[0];
				// Lists of components get three pieces, named name0 to name2; lists of other types
				// stay empty.
				for (int i = 0; i < 3 && typeof(Component).IsAssignableFrom(item); i++)
					list.Add(Piece(name + i, item, level));
				field.SetValue(owner, list);
			}
		}
	}

	static Component Piece(string name, Type type, bool level)
	{
		GameObject go = new GameObject(name);
		Component piece = go.AddComponent(type);
		// Level pieces that are RectTransform or SaveOriginalPosition also get DragNDrop, so drag
		// commands can move them. Their objects are active, so Awake runs at once.
		if (level && (piece is RectTransform || piece is SaveOriginalPosition))
			go.AddComponent<DragNDrop>();
		return piece;
	}
}
