/*
 * Sends a package message to Unity's Debug.Log.
 */
using UnityEngine;

namespace ZendaNor.PhysicalInput
{
	public static class PhysicalInputDebug
	{
		public static void Log(string message) => Debug.Log(message);
	}
}
