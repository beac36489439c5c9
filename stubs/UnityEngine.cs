// Stand-in for UnityEngine, which is not here: only what src/ uses.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
	bool destruido;
	public static implicit operator bool(Object obj) => obj != null && !obj.destruido;
	/// <summary>
	/// Destroy acts at once here; Unity defers it to the end of the frame.
	/// </summary>
	public static void Destroy(Object obj) => obj.destruido = true;
}

public class GameObject : Object {
	public string tag;
	public Transform transform = new();
	List<Component> componentes = new();

	public T AddComponent<T>() where T : Component, new() {
		T componente = new T { gameObject = this };
		componentes.Add(componente);
		return componente;
	}

	public void SendMessage(string methodName, object value = null) {
		foreach (Component componente in componentes)
			if (this)
				componente.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					?.Invoke(componente, value == null ? null : new[] { value });
	}
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public class Animator : Component { }
public class Collision2D { public GameObject gameObject; }
public struct LayerMask { }

public class Transform {
	public Vector3 eulerAngles;
	/// <summary>
	/// Angles add up unwrapped here and can turn negative; Unity keeps eulerAngles within 0 to 360.
	/// </summary>
	public void Rotate(Vector3 eulers) => eulerAngles = new(eulerAngles.x + eulers.x, eulerAngles.y + eulers.y, eulerAngles.z + eulers.z);
}

public record struct Vector3(float x, float y, float z) {
	public static Vector3 operator *(Vector3 v, float d) => new(v.x * d, v.y * d, v.z * d);
}

public static class Time { public static float deltaTime; }

public static class Application {
	public static string loadedLevelName;
	public static bool quitRequested;
	public static void LoadLevel(string name) => loadedLevelName = name;
	public static void Quit() => quitRequested = true;
}

public static class Debug {
	public static void Log(object message) => System.Console.WriteLine(message);
}
