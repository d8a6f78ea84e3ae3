/*
 * Runs a three-door level. Each time it is enabled, it closes the doors and starts a
 * self-restarting coroutine that, with buttons disabled, flashes a short series of opened doors
 * and bear doors. That series ends with all doors closed and buttons enabled again. SetAnswer
 * shows the bear behind the middle door and calls WinLevel, which waits one second before swapping
 * UI level 12 for 13.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Level13 : MonoBehaviour
{
	public UIControllerScript uicontrol;
	public RawImage m_DoorOpen1;
	public RawImage m_DoorOpen2;
	public RawImage m_DoorOpen3;
	public Texture2D openedDoor;
	public Texture2D bearDoor;
	public Texture2D closedDoor;
	private int election;


	void OnEnable()
	{
		SetBeginning();
	}


	//closes the doors and starts the coroutine that shows the sad bear once
	public void SetBeginning()
	{
		// Random.Range with int arguments excludes the upper bound, so election is 1, 2 or 3.
		election = Random.Range(1, 4);
		CloseAll();
		StartCoroutine(BearAnimation(0));

	}

	//winning
	public void WinLevel()
	{
		// Buttons stay disabled through LetsWin's one-second wait, and LetsWin turns them back on
		// before changing levels.
		uicontrol.DisableButtons();
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		StartCoroutine(LetsWin());
	}



	//Another staff to show that is a winning
	IEnumerator LetsWin()
	{
		yield return new WaitForSeconds(1.0f);
		uicontrol.EnableButtons();
		uicontrol.UICloseLevel(12);
		uicontrol.UIOpenLevel(13);
	}


	//Animation to show the sad bear
	IEnumerator BearAnimation(int estado)
	{
		// Each step disables buttons, waits 0.3 s and draws one frame. Step 0 shows bears at doors
		// 1 and 3, step 1 closes all, step 2 shows a bear at door 2, step 3 closes all, and step 4
		// shows bears at all three. Step 5 matches no case.
		uicontrol.DisableButtons();
		yield return new WaitForSeconds(0.3f);
		switch(estado){
			case 0:
			OpenAll();
			// OpenAll resizes to the opened texture before these bear textures are set, so these
			// doors keep the opened-door size.
			m_DoorOpen1.texture = bearDoor;
			m_DoorOpen3.texture = bearDoor;
			break;
			case 1:
			CloseAll();
			break;

			case 2:
			OpenAll();
			m_DoorOpen2.texture = bearDoor;
			break;

			case 3:
			CloseAll();
			break;

			case 4:
			OpenAll();
			m_DoorOpen1.texture = bearDoor;
			m_DoorOpen2.texture = bearDoor;
			m_DoorOpen3.texture = bearDoor;
			break;
		}
		// Step 5 fails this test, so a run from 0 takes six waits, about 1.8 s, before buttons
		// come back.
		if (estado <= 4)
		{
			StartCoroutine(BearAnimation(1 + estado));
		}
		else
		{
			uicontrol.EnableButtons();
			CloseAll();
		}
	}

	#region setdoors
	//methods to set every door
	private void OpenFirst()
	{
		m_DoorOpen1.texture = bearDoor;
		m_DoorOpen2.texture = closedDoor;
		m_DoorOpen3.texture = closedDoor;
		SetSizes();
	}

	private void OpenSecond()
	{
		m_DoorOpen1.texture = closedDoor;
		m_DoorOpen2.texture = bearDoor;
		m_DoorOpen3.texture = closedDoor;
		SetSizes();
	}

	private void OpenThird()
	{
		m_DoorOpen1.texture = closedDoor;
		m_DoorOpen2.texture = closedDoor;
		m_DoorOpen3.texture = bearDoor;
		SetSizes();
	}

	private void CloseFirst()
	{
		m_DoorOpen1.texture = closedDoor;
		m_DoorOpen2.texture = openedDoor;
		m_DoorOpen3.texture = openedDoor;
		SetSizes();
	}

	private void CloseSecond()
	{
		m_DoorOpen1.texture = openedDoor;
		m_DoorOpen2.texture = closedDoor;
		m_DoorOpen3.texture = openedDoor;
		SetSizes();
	}

	private void CloseThird()
	{
		m_DoorOpen1.texture = openedDoor;
		m_DoorOpen2.texture = openedDoor;
		m_DoorOpen3.texture = closedDoor;
		SetSizes();
	}
	#endregion


	//open or close all doors
	private void CloseAll()
	{
		m_DoorOpen1.texture = closedDoor;
		m_DoorOpen2.texture = closedDoor;
		m_DoorOpen3.texture = closedDoor;
		SetSizes();
	}

	private void OpenAll()
	{
		m_DoorOpen1.texture = openedDoor;
		m_DoorOpen2.texture = openedDoor;
		m_DoorOpen3.texture = openedDoor;
		SetSizes();
	}


	//insure that the image fit the size of texture
	private void SetSizes()
	{
		m_DoorOpen1.SetNativeSize();
		m_DoorOpen2.SetNativeSize();
		m_DoorOpen3.SetNativeSize();
	}



	public void SetAnswer()
	{
		// The middle door is the answer here; election is not read.
		m_DoorOpen2.texture = bearDoor;
		uicontrol.DisableButtons();
		WinLevel();
	}
}
