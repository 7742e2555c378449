// Stands in for the Unity engine: only the members the scripts call; it keeps what they ask for.
namespace UnityEngine {

public class MonoBehaviour {
	public Renderer renderer = new Renderer();
}

public class Renderer {
	public Material material = new Material();
}

public class Material {
	public Color color;
}

public enum Color {
	blue,
	white,
}

public class Camera {
	public bool enabled;
}

public class Collider {
	public string tag;
}

public static class Application {
	public static object requestedLevel;
	public static bool quitRequested;

	public static void LoadLevel (int index) {
		requestedLevel = index;
	}

	public static void LoadLevel (string name) {
		requestedLevel = name;
	}

	public static void Quit () {
		quitRequested = true;
	}
}

public enum QualityLevel {
	Simple,
	Good,
	Beautiful,
	Fantastic,
}

public static class QualitySettings {
	public static QualityLevel currentLevel;
}
}
