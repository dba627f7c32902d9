// A stand-in for the Unity engine: objects, components and their hierarchy, with no scenes and no
// update loop. Only OnEnable is sent, as the engine sends it when a component becomes active.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

  public class Object {
    bool destroyed;

    // As in Unity, an object reference tests false when it is null or destroyed.
    public static implicit operator bool(Object exists) {
      return exists != null && !exists.destroyed;
    }

    // Nothing native is held here, so destroying only marks the object.
    public static void Destroy(Object obj) {
      obj.destroyed = true;
    }
  }

  public class Component : Object {
    public GameObject gameObject { get; internal set; }

    public Transform transform {
      get { return gameObject.transform; }
    }
  }

  public class Behaviour : Component {
  }

  public class MonoBehaviour : Behaviour {
  }

  public class GameObject : Object {
    readonly List<Component> components = new List<Component>();

    public GameObject(string name) {
      this.name = name;
      transform = new Transform { gameObject = this };
    }

    public string name { get; }

    public Transform transform { get; }

    public bool activeSelf { get; private set; } = true;

    public T AddComponent<T>() where T : Component, new() {
      T component = new T { gameObject = this };
      components.Add(component);
      if (activeSelf) {
        SendOnEnable(component);
      }
      return component;
    }

    public T GetComponent<T>() where T : Component {
      return components.OfType<T>().FirstOrDefault();
    }

    public void SetActive(bool value) {
      bool wasActive = activeSelf;
      activeSelf = value;
      if (value && !wasActive) {
        components.ForEach(SendOnEnable);
      }
    }

    // Scripts declare OnEnable with any access, private too, so it is found by name.
    static void SendOnEnable(Component component) {
      BindingFlags anyAccess = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
      component.GetType().GetMethod("OnEnable", anyAccess)?.Invoke(component, null);
    }
  }

  public class Transform : Component {
    readonly List<Transform> children = new List<Transform>();

    public Vector3 localPosition { get; set; }

    public void SetParent(Transform parent) {
      parent.children.Add(this);
    }

    // A direct child by its object's name, null when there is none.
    public Transform Find(string name) {
      return children.Find(child => child.gameObject.name == name);
    }

    public Transform FindChild(string name) {
      return Find(name);
    }
  }
}
