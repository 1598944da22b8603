/*
 * Unity component that loads another scene when Escape is released.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

[Serializable]
public class back1 : MonoBehaviour
{
	public back1()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// GetKeyUp is true only on the release frame, so each press triggers one load.
		if (Input.GetKeyUp(KeyCode.Escape)) Application.LoadLevel("2menuSelectareDif");
	}

	public virtual void Main()
	{
	}

}
