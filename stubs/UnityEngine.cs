// Stand-in for the Unity engine (namespace UnityEngine). It is not the engine: it holds only the
// members that the scripts call, enough for them to run here. Nothing is drawn, played or simulated;
// sounds, level loads and links are logged. FrameLoop.Run, which plays the engine's frames, is the one
// call that Unity itself does not have.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	[System.AttributeUsage(System.AttributeTargets.Field)]
	public class SerializeField : System.Attribute { }

	public class Object
	{
		string mName;
		internal bool destroyed;

		public virtual string name { get { return mName; } set { mName = value; } }

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return ReferenceEquals(this, other); }
		public override int GetHashCode() { return base.GetHashCode(); }

		internal virtual void DestroyNow() { destroyed = true; }

		static readonly List<Object> toDestroy = new List<Object>();

		/// <summary>As in Unity, the object goes at the end of the current frame.</summary>
		public static void Destroy(Object obj)
		{
			if (obj != null) toDestroy.Add(obj);
		}

		internal static void DestroyPending()
		{
			foreach (Object obj in toDestroy.ToArray()) obj.DestroyNow();
			toDestroy.Clear();
		}

		/// <summary>Copies a GameObject with its children and components; a copy's fields that
		/// pointed inside the original point at the copy's own parts.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject copy = source.CloneTree(map);
			copy.name = source.name + "(Clone)";
			foreach (var pair in map)
				if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map);
			copy.transform.position = position;
			copy.transform.localRotation = rotation;
			foreach (var pair in map)
				if (pair.Value is MonoBehaviour) GameObject.Call(pair.Value, "Awake", null);
			return map[original];
		}

		static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
		{
			if (from is Behaviour) ((Behaviour)to).enabled = ((Behaviour)from).enabled;
			for (System.Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
			}
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			Object mapped;
			if (value is Object && map.TryGetValue((Object)value, out mapped)) return mapped;
			var array = value as System.Array;
			if (array == null || !typeof(Object).IsAssignableFrom(array.GetType().GetElementType())) return value;
			var copy = (System.Array)array.Clone();
			for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
			return copy;
		}

		/// <summary>The first active component of that type in the scene, or null.</summary>
		public static Object FindObjectOfType(System.Type type)
		{
			Object[] found = FindObjectsOfType(type);
			return found.Length > 0 ? found[0] : null;
		}

		public static Object[] FindObjectsOfType(System.Type type)
		{
			var found = new List<Object>();
			foreach (GameObject go in GameObject.scene.ToArray())
			{
				if (!go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (Component c in go.components)
					if (type.IsInstanceOfType(c)) found.Add(c);
			}
			return found.ToArray();
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)Attach(new Transform());
			scene.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		/// <summary>
		/// Only a flag changes in this stub; Unity also calls OnEnable or OnDisable on the object's
		/// enabled behaviours.
		/// </summary>
		public void SetActive(bool value) { active = value; }

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public T GetComponent<T>()
		{
			foreach (Component c in components)
				if (c is T) return (T)(object)c;
			return default(T);
		}

		/// <summary>Adds a component; its Awake runs at once.</summary>
		public T AddComponent<T>() where T : Component
		{
			var c = (T)Attach((Component)System.Activator.CreateInstance(typeof(T), true));
			Call(c, "Awake", null);
			return c;
		}

		Component Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		internal GameObject CloneTree(Dictionary<Object, Object> map)
		{
			var copy = new GameObject(name) { tag = tag, active = active };
			map[this] = copy;
			map[transform] = copy.transform;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			foreach (Component c in components)
				if (!(c is Transform)) map[c] = copy.Attach((Component)System.Activator.CreateInstance(c.GetType(), true));
			foreach (Transform child in transform.children.ToArray())
				child.gameObject.CloneTree(map).transform.parent = copy.transform;
			return copy;
		}

		internal override void DestroyNow()
		{
			if (destroyed) return;
			base.DestroyNow();
			scene.Remove(this);
			foreach (Transform child in transform.children.ToArray()) child.gameObject.DestroyNow();
			foreach (Component c in components.ToArray()) c.DestroyNow();
			transform.parent = null;
		}

		/// <summary>Calls that method, of any access, with or without the value, on each MonoBehaviour
		/// of the object.</summary>
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			if (activeInHierarchy)
				foreach (Component c in components.ToArray())
					if (c is MonoBehaviour && Call(c, methodName, value)) received = true;
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver on " + name + "!");
		}

		internal static bool Call(object target, string methodName, object value)
		{
			MethodInfo noArgs = null;
			for (System.Type t = target.GetType(); t != null; t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != methodName) continue;
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 1 && value != null && ps[0].ParameterType.IsInstanceOfType(value))
					{
						m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, new[] { value }, null);
						return true;
					}
					if (ps.Length == 0 && noArgs == null) noArgs = m;
				}
			}
			if (noArgs == null) return false;
			noArgs.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
			return true;
		}

		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			foreach (GameObject go in scene)
				if (go.tag == tag && go.activeInHierarchy) return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public AudioSource audio { get { return gameObject.audio; } }
		public Collider collider { get { return gameObject.collider; } }
		public ParticleEmitter particleEmitter { get { return gameObject.particleEmitter; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Animation animation { get { return gameObject.animation; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

		/// <summary>The components of that type on the object and on all below it.</summary>
		public T[] GetComponentsInChildren<T>()
		{
			var found = new List<T>();
			Collect(transform, found);
			return found.ToArray();
		}

		static void Collect<T>(Transform t, List<T> found)
		{
			foreach (Component c in t.gameObject.components)
				if (c is T) found.Add((T)(object)c);
			foreach (Transform child in t.children) Collect(child, found);
		}

		public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }

		internal override void DestroyNow()
		{
			if (destroyed) return;
			base.DestroyNow();
			gameObject.components.Remove(this);
			if (this is MonoBehaviour) GameObject.Call(this, "OnDestroy", null);
		}
	}

	public class Transform : Component
	{
		Transform mParent;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		/// <summary>Setting it moves the object under the new parent; its local values stay.</summary>
		public Transform parent
		{
			get { return mParent; }
			set
			{
				if ((object)mParent != null) mParent.children.Remove(this);
				mParent = value;
				if ((object)value != null) value.children.Add(this);
			}
		}

		/// <summary>
		/// Unity reads eulerAngles as the world rotation, normalised to 0 to 360 degrees; this stub
		/// returns the local angles as set, so -30 stays -30.
		/// </summary>
		public Vector3 eulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

		public Vector3 position
		{
			// Only the parents' positions add up here; Unity also applies each parent's rotation
			// and scale.
			get { return mParent == null ? localPosition : mParent.position + localPosition; }
			set { localPosition = mParent == null ? value : value - mParent.position; }
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field here: setting it calls no OnEnable or OnDisable, which Unity does.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		struct Pending { public MonoBehaviour target; public string method; public float time; }
		static readonly List<Pending> pending = new List<Pending>();
		internal bool started;

		/// <summary>Calls the method of that name after that many seconds of the frame loop's clock.</summary>
		public void Invoke(string methodName, float time)
		{
			pending.Add(new Pending { target = this, method = methodName, time = Time.time + time });
		}

		internal static void RunDueInvokes()
		{
			List<Pending> due = pending.FindAll(p => p.time <= Time.time);
			due.Sort((a, b) => a.time.CompareTo(b.time));
			foreach (Pending p in due)
			{
				pending.Remove(p);
				if (p.target != null) GameObject.Call(p.target, p.method, null);
			}
		}

		public static void print(object message) { Debug.Log(message); }
	}

	/// <summary>Plays the engine's frames: the stand-in's own call, made by the host in Unity's place.</summary>
	public static class FrameLoop
	{
		/// <summary>Runs frames for that many seconds. Each frame every enabled MonoBehaviour of every
		/// active object gets Start once, before its first Update, then Update; then the Invoke calls
		/// whose time has come run, and the objects destroyed in it go.</summary>
		public static void Run(float seconds)
		{
			for (float end = Time.time + seconds - Time.deltaTime / 2; Time.time < end; )
			{
				Time.time += Time.deltaTime;
				var running = new List<MonoBehaviour>();
				foreach (GameObject go in GameObject.scene.ToArray())
					if (go.activeInHierarchy)
						foreach (Component c in go.components)
							if (c is MonoBehaviour) running.Add((MonoBehaviour)c);
				foreach (MonoBehaviour b in running)
				{
					if (b.started || !IsRunning(b)) continue;
					b.started = true;
					GameObject.Call(b, "Start", null);
				}
				foreach (MonoBehaviour b in running)
					if (b.started && IsRunning(b)) GameObject.Call(b, "Update", null);
				MonoBehaviour.RunDueInvokes();
				Object.DestroyPending();
			}
		}

		static bool IsRunning(MonoBehaviour b) { return b != null && b.enabled && b.gameObject.activeInHierarchy; }
	}

	public static class Time
	{
		public static float time;
		/// <summary>
		/// Fixed here, so FrameLoop.Run(1f) is exactly 30 frames; Unity's deltaTime changes from
		/// frame to frame.
		/// </summary>
		public static readonly float deltaTime = 1f / 30f;
	}

	public class Collider : Behaviour { }
	public class Rigidbody : Component { public bool useGravity; }
	public class ParticleEmitter : Component { public bool emit; }
	public class ParticleSystem : Component { }
	public class Animation : Behaviour { public bool isPlaying; }
	public class Texture : Object { }
	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			// isPlaying stays true until Stop in this stub; in Unity it turns false once the clip
			// has finished.
			isPlaying = true;
			Debug.Log("Sound plays: " + (clip != null ? clip.name : name));
		}

		public void Stop() { isPlaying = false; }

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			// Only logs here; Unity plays the clip from a temporary object at that position.
			Debug.Log("Sound plays: " + clip.name);
		}
	}

	public class Renderer : Component
	{
		public Material sharedMaterial;
		/// <summary>
		/// A plain field here; in Unity the material getter gives this renderer its own copy of the
		/// shared material.
		/// </summary>
		public Material material;
	}

	public class Material : Object
	{
		public int renderQueue;
		public Material(string contents) { name = contents; }
		public Material(Material source) { name = source.name; renderQueue = source.renderQueue; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return new Vector3(Mathf.Lerp(a.x, b.x, t), Mathf.Lerp(a.y, b.y, t), Mathf.Lerp(a.z, b.z, t));
		}
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	/// <summary>A rotation, kept here as its Euler angles.</summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;
		public static Quaternion identity { get { return new Quaternion(); } }
		public static Quaternion Euler(Vector3 euler) { return new Quaternion { eulerAngles = euler }; }
	}

	public static class Mathf
	{
		public static float Clamp01(float value) { return value < 0f ? 0f : value > 1f ? 1f : value; }
		public static float Lerp(float a, float b, float t) { return a + (b - a) * Clamp01(t); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		/// <summary>An integer from min up to max, max excluded.</summary>
		public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }
	}

	public static class Debug
	{
		public static void Log(object message) { System.Console.WriteLine(message); }
		public static void LogError(object message) { System.Console.WriteLine("Error: " + message); }
	}

	/// <summary>Kept in a file beside the program so that values outlast a restart.</summary>
	public static class PlayerPrefs
	{
		static readonly string path = System.IO.Path.Combine(System.AppContext.BaseDirectory, "PlayerPrefs.json");
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
					values = System.IO.File.Exists(path)
						? System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(System.IO.File.ReadAllText(path))
						: new Dictionary<string, string>();
				return values;
			}
		}

		public static int GetInt(string key)
		{
			string value;
			int result;
			return Values.TryGetValue("int:" + key, out value) && int.TryParse(value, out result) ? result : 0;
		}
		public static void SetInt(string key, int value) { Values["int:" + key] = value.ToString(); }

		public static string GetString(string key)
		{
			string value;
			return Values.TryGetValue("string:" + key, out value) ? value : "";
		}
		public static void SetString(string key, string value) { Values["string:" + key] = value; }

		public static void DeleteAll() { Values.Clear(); Save(); }

		public static void Save() { System.IO.File.WriteAllText(path, System.Text.Json.JsonSerializer.Serialize(Values)); }
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; }

		public static void LoadLevel(string name)
		{
			// Only the name is kept and logged; Unity loads that level and destroys the objects of
			// the current one, which stay here.
			loadedLevelName = name;
			Debug.Log("Level loaded: " + name);
		}
		public static void Quit() { Debug.Log("Application quits"); }
		public static void OpenURL(string url) { Debug.Log("Open URL (not opened here): " + url); }
	}

	/// <summary>Loads the file at that path under the Resources folder copied beside the program.</summary>
	public static class Resources
	{
		public static Object Load(string path)
		{
			string folder = System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources", System.IO.Path.GetDirectoryName(path));
			if (!System.IO.Directory.Exists(folder)) return null;
			string[] files = System.IO.Directory.GetFiles(folder, System.IO.Path.GetFileName(path) + ".*");
			// Any matching file comes back as a Texture named by the path; Unity returns the asset
			// as its own type.
			return files.Length == 0 ? null : new Texture { name = path };
		}
	}
}
