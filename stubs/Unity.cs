#!/usr/bin/env dotnet
#:include ../src/*.cs
#:property Nullable=disable
// Stands in for Unity and the ad service: taps a 100x100 button at each x,y given.
using System.Drawing;
using System.Reflection;
using UnityEngine;

var m = new Music_Pause { music = new(), level_tex2d = [new("on"), new("off")] };
foreach (var a in args) {
	var p = a.Split(',');
	Input.touches = [new(TouchPhase.Ended, new(int.Parse(p[0]), int.Parse(p[1])))];
	typeof(Music_Pause).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m, null);
}

namespace UnityEngine {
	public class MonoBehaviour {
		GUITexture g = new();
		public T GetComponent<T>() => (T)(object)g;
	}
	public class AudioSource {
		public void Play() => Console.WriteLine("music on");
		public void Stop() => Console.WriteLine("music off");
	}
	public record Texture2D(string name);
	class GUITexture {
		public Texture2D texture { set => Console.WriteLine("texture " + value.name); }
		public bool HitTest(Point p) => p.X < 100 && p.Y < 100;
	}
	enum TouchPhase { Ended }
	record Touch(TouchPhase phase, Point position);
	static class Input {
		public static Touch[] touches;
		public static int touchCount => touches.Length;
	}
	static class PlayerPrefs {
		static Dictionary<string, int> d = [];
		public static int GetInt(string k, int v) => d.GetValueOrDefault(k, v);
		public static void SetInt(string k, int v) => d[k] = v;
	}
}

class AdManager {
	public static void showOtherAd() => Console.WriteLine("ad");
}
