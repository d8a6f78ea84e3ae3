/*
 * Main builds the scene once and prints the starting status. It then hands each console line to
 * Execute until input ends. Execute looks up the named object among active ones and delivers the
 * input as a message, a pointer call or a trigger call. It then advances the engine one frame
 * (wait and key advance frames themselves) and appends Status. Status reads the controllers by
 * object name and stops the win sound once it has reported it.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;
using UnityEngine.UI;

/// <summary>The typed commands: each is one frame's input, answered with a status line.</summary>
public static class Commands
{
	public static void Main()
	{
		Scene.Build();
		Console.WriteLine(Status());
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// FormatException comes from the parses and IndexOutOfRangeException from a missing
			// word; ArgumentException also covers ArgumentOutOfRangeException from a list index.
			// These print as error lines and the loop goes on, while any other exception leaves
			// Main.
			try
			{
				Console.WriteLine(Execute(line));
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
			{
				Console.WriteLine("error: " + e.Message);
			}
		}
	}

	public static string Execute(string line)
	{
		// Repeated spaces give no empty words. A blank line gives an empty array, so
		// FirstOrDefault is null and the default case prints the command list.
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// Only active objects are found, so an object in a closed level counts as missing.
		GameObject target = w.Length > 1 ? GameObject.Find(w[1]) : null;
		string said = "";
		switch (w.FirstOrDefault())
		{
			case "key":
				// The key name is parsed ignoring case, so "key space" gives KeyCode.Space. Key
				// and wait return before the shared Engine.Step below, as they run frames
				// themselves.
				Engine.Step(Enum.Parse<KeyCode>(w[1], true));
				return Status();
			case "wait":
				Engine.Run(float.Parse(w[1], CultureInfo.InvariantCulture));
				return Status();
			case "buy":
				// The purchaser's failure handler becomes the store's callback, and Store.Purchase
				// calls it with PaymentDeclined.
				Store.Purchase(w[1], Find<CodelessPurchaserController>("Purchaser").OnPurchaseFailed);
				said = w[1] + ": the store answers unpaid\n";
				break;
			// This case sits before the specific cases because the first matching case wins. With
			// no object word, target is null too, and w[1] throws IndexOutOfRangeException.
			case "tap" or "drag" or "press" or "release" or "touch" or "leave" or "show" when target == null:
				return "no active object " + w[1];
			case "tap":
				// Taps are refused while the first button is not interactable. The optional fourth
				// word goes as an int argument, else null: "tap Level6 SetVegetables 2" calls
				// SetVegetables(2).
				if (Find<UIControllerScript>("UIController").m_Buttons[0].interactable)
					target.SendMessage(w[2], w.Length > 3 ? int.Parse(w[3]) : null);
				else
					said = "refused: the buttons are disabled\n";
				break;
			case "drag":
				// The whole gesture happens at once at X Y: begin, drag, then end, since DragNDrop
				// moves only between begin and end.
				PointerEventData drag = new PointerEventData { position = new Vector2(float.Parse(w[2], CultureInfo.InvariantCulture), float.Parse(w[3], CultureInfo.InvariantCulture)) };
				target.GetComponent<IBeginDragHandler>()?.OnBeginDrag(drag);
				target.GetComponent<IDragHandler>()?.OnDrag(drag);
				target.GetComponent<IEndDragHandler>()?.OnEndDrag(drag);
				break;
			case "press":
				target.GetComponent<IPointerDownHandler>()?.OnPointerDown(new PointerEventData());
				break;
			case "release":
				target.GetComponent<IPointerUpHandler>()?.OnPointerUp(new PointerEventData());
				break;
			case "touch" or "leave":
				GameObject other = GameObject.Find(w[2]);
				// Passes the other object's Collider2D, adding one first if it has none.
				target.SendMessage(w[0] == "touch" ? "OnTriggerEnter2D" : "OnTriggerExit2D", other.GetComponent<Collider2D>() ?? other.AddComponent<Collider2D>());
				break;
			case "show":
				// Shows the object's Text content if it has one, else its world position.
				said = (target.GetComponent<Text>()?.text ?? target.transform.position.ToString()) + "\n";
				break;
			default:
				return "commands: tap OBJECT METHOD [INT], drag OBJECT X Y, press OBJECT, release OBJECT, touch OBJECT OTHER, leave OBJECT OTHER, key space, wait SECONDS, show OBJECT, buy ITEM_n";
		}
		// One frame runs after every command that reaches here, so Update and due coroutines react
		// before Status reads the state.
		Engine.Step();
		return said + Status();
	}

	public static T Find<T>(string name) where T : class
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	//open level, lives, coins, checkpoint, open pop-ups, buttons, and the win sound if it played
	public static string Status()
	{
		GameControllerScript game = Find<GameControllerScript>("GameController");
		UIControllerScript ui = Find<UIControllerScript>("UIController");
		AudioSource sound = Find<AudioSource>("Sound");
		GameObject level = game.m_CurrentLevel;
		// Indexes of the open pop-ups, for example "3,5".
		string popUps = string.Join(",", Enumerable.Range(0, ui.m_PopUps.Count).Where(i => ui.m_PopUps[i].activeSelf));
		// Level objects are named "Level" plus a number, so Substring(5) turns "Level12" into
		// "12". A null or closed current level shows "-".
		string status = "level " + (level && level.activeSelf ? level.name.Substring(5) : "-")
			+ " | lives " + game.m_Lives.text
			+ " | coins " + Find<CoinsController>("Coins").m_Coins.text
			+ " | checkpoint " + game.checkpoint
			+ " | pop-ups " + (popUps == "" ? "-" : popUps)
			+ " | buttons " + (ui.m_Buttons[0].interactable ? "on" : "off");
		// Stopping the sound after reporting it means each status line reports only plays since
		// the previous one.
		if (sound.isPlaying)
		{
			status += " | win sound";
			sound.Stop();
		}
		return status;
	}
}
