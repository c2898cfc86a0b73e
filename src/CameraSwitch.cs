/*
 * Cycles through the objects array so that after each NextCamera call only one object is active,
 * and shows that object's name in the text field.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraSwitch : MonoBehaviour
{	
    public GameObject[] objects;        
    private int currentActiveObject;
	public Text text;
	
	void OnEnable()
	{			
		text.text = objects[currentActiveObject].name;
	}
	
	public void NextCamera()
	{
		// Wraps to the first object past the end: with 3 objects and current index 2, next becomes
		// 0.
		int next = currentActiveObject + 1 >= objects.Length ? 0 : currentActiveObject + 1;
		
        for (int i = 0; i < objects.Length; i++)
        {
            objects[i].SetActive(i == next);
        }

		currentActiveObject = next;
		text.text = objects[currentActiveObject].name;
	}
}
