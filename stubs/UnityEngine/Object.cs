// A stand-in for the Unity engine's objects and components, which no registry serves: only what src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		string sName;
		public virtual string name { get { return sName; } set { sName = value; } }

		/// <summary>Components of active objects of the loaded scene only.</summary>
		public static T[] FindObjectsOfType<T>() where T : Object {
			return Engine.objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().ToArray();
		}

		public static T FindObjectOfType<T>() where T : Object {
			return FindObjectsOfType<T>().FirstOrDefault();
		}

		/// <summary>Copies the object with its components and children into the scene; references inside the copied
		/// hierarchy point at their copies, and Awake runs on the copy.</summary>
		public static T Instantiate<T>(T original) where T : Object {
			GameObject source = original as GameObject ?? (original as Component).gameObject;
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			source.Copy(null, copies);
			foreach(Object copy in copies.Values){
				for(Type type = copy.GetType(); type != typeof(Object); type = type.BaseType){
					foreach(FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)){
						if(field.GetValue(copy) is Object value && copies.TryGetValue(value, out Object mapped))
							field.SetValue(copy, mapped);
					}
				}
			}
			foreach(MonoBehaviour behaviour in copies.Values.OfType<MonoBehaviour>())
				Engine.Call(behaviour, "Awake");
			// The copy keeps the original's name in this stub, unlike Unity, which appends
			// "(Clone)".
			return (T)copies[original];
		}
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		Transform tTransform;
		public Transform transform { get { return tTransform; } }
		public bool activeSelf { get; private set; } = true;
		public bool activeInHierarchy {
			get { return activeSelf && (tTransform.parent == null || tTransform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>A new object is part of the loaded scene.</summary>
		public GameObject(string name){
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		/// <summary>
		/// This stub only sets the flag, so no OnEnable or OnDisable runs, unlike Unity, which
		/// calls them.
		/// </summary>
		public void SetActive(bool value){
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		/// <summary>Awake runs as the component is added. A RectTransform takes the place of the Transform.</summary>
		public Component AddComponent(Type type){
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			if(component is Transform transform){
				components.Remove(tTransform);
				tTransform = transform;
			}
			components.Add(component);
			// Awake runs here even on an inactive object, unlike Unity, which waits until the
			// object becomes active.
			if(component is MonoBehaviour behaviour)
				Engine.Call(behaviour, "Awake");
			return component;
		}

		public T GetComponent<T>(){
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// Inactive children are searched too in this stub, unlike Unity's default, which skips
		/// them.
		/// </summary>
		public T GetComponentInChildren<T>(){
			T found = GetComponent<T>();
			foreach(Transform child in tTransform.children){
				if(found != null)
					break;
				found = child.gameObject.GetComponentInChildren<T>();
			}
			return found;
		}

		internal void Copy(Transform parent, Dictionary<Object, Object> copies){
			GameObject copy = (GameObject)MemberwiseClone();
			copies[this] = copy;
			copy.components = components.Select(c => (Component)(copies[c] = c.Copy(copy))).ToList();
			copy.tTransform = (Transform)copies[tTransform];
			copy.tTransform.children = new List<Transform>();
			copy.tTransform.SetParent(parent, false);
			Engine.objects.Add(copy);
			foreach(Transform child in tTransform.children)
				child.gameObject.Copy(copy.tTransform, copies);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>(){
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>(){
			return gameObject.GetComponentInChildren<T>();
		}

		internal Component Copy(GameObject owner){
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Transform : Component {
		public Vector3 position;
		internal List<Transform> children = new List<Transform>();
		public Transform parent { get; private set; }

		/// <summary>
		/// worldPositionStays is ignored and no position is adjusted, unlike Unity.
		/// </summary>
		public void SetParent(Transform newParent, bool worldPositionStays){
			parent?.children.Remove(this);
			parent = newParent;
			newParent?.children.Add(this);
		}
	}

	public class RectTransform : Transform {
		public Vector2 sizeDelta, anchoredPosition;
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		public static void print(object message){
			Debug.Log(message);
		}

		/// <summary>Calls the named method of this behaviour, public or not, after the given seconds.</summary>
		public void Invoke(string methodName, float time){
			Engine.invokes.Add((this, methodName, Engine.time + time));
		}

		public void CancelInvoke(string methodName){
			Engine.invokes.RemoveAll(i => i.behaviour == this && i.method == methodName);
		}
	}
}
