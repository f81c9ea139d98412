using System;

public static class Util{
	
	static Random Random = new Random();
	
	public static float RandomValue()
	{
		#if UNITY_IOS && !UNITY_EDITOR
		return UnityEngine.Random.value;
		#else
		return (float)Random.NextDouble ();
		#endif
	}
	
	public static float RandomRange(float min, float max)
	{
		#if UNITY_IOS && !UNITY_EDITOR
		return UnityEngine.Random.Range(min, max);
		#else
		return min + (float)Random.NextDouble() * (max - min);
		#endif
	}
	
	public static int RandomRange(int min, int max)
	{
		#if UNITY_IOS && !UNITY_EDITOR
		return UnityEngine.Random.Range(min, max);
		#else
		return Random.Next(min, max);
		#endif
	}
}
