// Stand-in for Unity's audio, particles and rendering assets (AudioSource, AudioClip,
// ParticleSystem, LineRenderer, Renderer, Material, Shader, Sprite, Font, Canvas): Unity is not
// here and nothing is drawn or heard; they keep the state the game's code sets and reads.
namespace UnityEngine
{
	public class Sprite : Object { }
	public class Font : Object { }
	public class Shader : Object
	{
		public static Shader Find(string name) => new Shader { name = name };
	}
	public class Material : Object
	{
		public Shader shader;
		public Material(Shader shader) { this.shader = shader; }
	}
	public class Canvas : Behaviour { }

	public class AudioClip : Object
	{
		public float length;
		public static AudioClip Create(string name, float length) => new AudioClip { name = name, length = length };
	}

	/// <summary>Plays nothing; isPlaying holds for the clip's length of real time.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		float playEnd = -1;
		public bool isPlaying => clip != null && Time.realtimeSinceStartup < playEnd;
		public void Play() { if (clip != null) playEnd = Time.realtimeSinceStartup + clip.length; }
		public void PlayOneShot(AudioClip c) { }
	}

	public class ParticleSystem : Component
	{
		public struct MainModule
		{
			readonly ParticleSystem ps;
			internal MainModule(ParticleSystem ps) { this.ps = ps; }
			public float startRotation { get => ps.rotation; set => ps.rotation = value; }
		}
		float rotation;
		public MainModule main => new MainModule(this);
		public void Play() { }
		public void Stop() { }
		public void Simulate(float t, bool withChildren, bool restart) { }
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class LineRenderer : Renderer
	{
		public Color startColor = Color.white, endColor = Color.white;
		public float startWidth = 1, endWidth = 1;
		public bool useWorldSpace = true;
		Vector3[] points = new Vector3[2];
		public int positionCount
		{
			get => points.Length;
			set => System.Array.Resize(ref points, value);
		}
		public void SetPosition(int i, Vector3 p) { points[i] = p; }
		public Vector3 GetPosition(int i) => points[i];
	}
}
