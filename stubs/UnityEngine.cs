// Stand-in for the Unity engine: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
	}

	public class GameObject {
		static List<GameObject> all = new List<GameObject>();
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		public string name;
		public bool activeSelf = true;

		public GameObject (string name){
			this.name = name;
			all.Add (this);
		}

		public void SetActive (bool value){
			activeSelf = value;
		}

		// The newest active object of that name, so a scene built again stands in for the old one.
		public static GameObject Find (string name){
			return all.FindLast (o => o.name == name && o.activeSelf);
		}

		/// <summary>
		/// Awake runs here even when this object is inactive, unlike Unity, which waits until the
		/// object becomes active.
		/// </summary>
		public T AddComponent<T> () where T : MonoBehaviour, new(){
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			call (component, "Awake", null);
			return component;
		}

		public void SendMessage (string methodName, object value = null){
			bool received = false;
			foreach(MonoBehaviour component in components){
				received |= call (component, methodName, value);
			}
			if(!received){
				Console.Error.WriteLine ("SendMessage " + methodName + " has no receiver!");
			}
		}

		static bool call (MonoBehaviour component, string methodName, object value){
			MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if(method == null){
				return false;
			}
			method.Invoke (component, method.GetParameters ().Length == 0 ? null : new object[]{ value });
			return true;
		}
	}

	public static class Debug {
		public static void Log (object message){
			Console.WriteLine (message);
		}
	}
}
