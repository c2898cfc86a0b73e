/*
 * Each time this component is enabled, it raises the stored "levels" preference to levels.levelno
 * + 1, and never lowers it.
 */
using UnityEngine;

public class unlock : MonoBehaviour
{
	void OnEnable()
	{
		if (PlayerPrefs.GetInt ("levels") < levels.levelno + 1)
		{
			PlayerPrefs.SetInt ("levels", levels.levelno + 1);
            
		}
	}
	void OnDisable()
	{
	}
}
