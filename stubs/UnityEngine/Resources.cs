// Stand-in for UnityEngine.Resources (Unity engine, not available here): reads files under a root folder. A path
// has no extension, as in Unity (path.* matches). A file is a TextAsset; missing art (atlas, texture, prefab, sound,
// effect) comes back as a blank placeholder of the asked type (a blank GameObject for a prefab), never null.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public static class Resources {
		public static string root = Path.Combine(AppContext.BaseDirectory, "Resources");
		static Dictionary<string, Object> sLoaded = new Dictionary<string, Object>();

		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
		public static Object Load(string path, Type type) {
			string key = type.FullName + ":" + path;
			Object o;
			if (sLoaded.TryGetValue(key, out o) && o != null) return o;
			string file = Find(path), name = Path.GetFileName(path);
			if (file != null && type.IsAssignableFrom(typeof(TextAsset)) && (type != typeof(Object) || !IsArt(file)))
				o = new TextAsset(File.ReadAllBytes(file)) { name = name };
			else if (type == typeof(TextAsset))
				return null;
			else if (type == typeof(Object) || type == typeof(GameObject))
				o = Blank(name);
			else if (typeof(Component).IsAssignableFrom(type))
				o = Blank(name).AddComponent(type);
			else {
				o = (Object)Activator.CreateInstance(type, true);
				o.name = name;
				if (o is Texture && file != null) ((Texture)o).LoadImage(File.ReadAllBytes(file));
			}
			sLoaded[key] = o;
			return o;
		}
		static bool IsArt(string file) {
			string ext = Path.GetExtension(file).ToLowerInvariant();
			return ext == ".prefab" || ext == ".png" || ext == ".jpg" || ext == ".mp3" || ext == ".ogg" || ext == ".wav" || ext == ".mat";
		}

		// A blank prefab: an object outside the scene with one blank child.
		static GameObject Blank(string name) {
			GameObject go = new GameObject(name, true) { mBlank = true };
			GameObject child = new GameObject(name, true) { mBlank = true };
			child.transform.SetParent(go.transform, false);
			return go;
		}

		static string Find(string path) {
			string full = Path.Combine(root, path);
			if (File.Exists(full)) return full;
			string dir = Path.GetDirectoryName(full);
			if (!Directory.Exists(dir)) return null;
			string[] files = Directory.GetFiles(dir, Path.GetFileName(full) + ".*");
			Array.Sort(files, StringComparer.Ordinal);
			foreach (string f in files) if (!f.EndsWith(".meta")) return f;
			return null;
		}

		internal static void Clear() { sLoaded.Clear(); }
	}
}
