/*
 * Reports whether this is a retina iOS device, and always returns false.
 */
using UnityEngine;

public class UniWebViewHelper {
	public static bool RunningOnRetinaIOS(){
		return false;
	}
}
