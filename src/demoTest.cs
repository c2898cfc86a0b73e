/*
 * Button handlers that ask AdsManager to show a large native ad or a small top-left one.
 */
using UnityEngine;
using UnityEngine.UI;

public class demoTest : MonoBehaviour
{
    void Start()
    {
       
    }

    public void NativeLarge()
    {
    	AdsManager.Instance.nativeadd();
    }

    
    public void NativeSmall()
    {
    	AdsManager.Instance.ShownativeaddsmallTopLeft();
    }

  

}
