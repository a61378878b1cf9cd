// Stand-in for the Unity engine: the components and assets that the scripts use. Nothing is drawn,
// simulated or heard; each keeps the state that the scripts set and read.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

		public Material()
		{
		}

		public Material(Material source)
		{
			colors = new Dictionary<string, Color>(source.colors);
		}

		/// <summary>The "_Color" entry.</summary>
		public Color color
		{
			get { return GetColor("_Color"); }
			set { SetColor("_Color", value); }
		}

		public Color GetColor(string name)
		{
			colors.TryGetValue(name, out Color value);
			return value;
		}

		public void SetColor(string name, Color value)
		{
			colors[name] = value;
		}
	}

	public class Renderer : Component
	{
		Material[] sharedMaterials = new Material[0];
		bool ownsMaterials;

		public bool enabled { get; set; } = true;

		public Material sharedMaterial
		{
			get { return sharedMaterials.FirstOrDefault(); }
			set
			{
				sharedMaterials = new[] { value };
				ownsMaterials = false;
			}
		}

		/// <summary>On the first read, the renderer's own copies of its shared materials.</summary>
		public Material[] materials
		{
			get
			{
				if(!ownsMaterials)
					sharedMaterials = sharedMaterials.Select(m => new Material(m)).ToArray();
				ownsMaterials = true;
				return sharedMaterials;
			}
		}

		public Material material => materials[0];
	}

	public class Mesh : Object
	{
		Vector3[] vertexArray = new Vector3[0];
		Vector2[] uvArray = new Vector2[0];
		Color[] colorArray = new Color[0];

		public Vector3[] vertices
		{
			get { return (Vector3[])vertexArray.Clone(); }
			set { vertexArray = (Vector3[])value.Clone(); }
		}

		public Vector2[] uv
		{
			get { return (Vector2[])uvArray.Clone(); }
			set { uvArray = (Vector2[])value.Clone(); }
		}

		/// <summary>One colour a vertex, or none.</summary>
		public Color[] colors
		{
			get { return (Color[])colorArray.Clone(); }
			set { colorArray = (Color[])value.Clone(); }
		}

		public int vertexCount => vertexArray.Length;

		internal Mesh Copy()
		{
			return new Mesh { vertexArray = vertexArray, uvArray = uvArray, colorArray = colorArray };
		}
	}

	public class MeshFilter : Component
	{
		Mesh ownMesh;

		public Mesh sharedMesh { get; set; }

		/// <summary>On the first read, the filter's own copy of its shared mesh.</summary>
		public Mesh mesh
		{
			get
			{
				if(ownMesh != sharedMesh)
					ownMesh = sharedMesh = sharedMesh.Copy();
				return ownMesh;
			}
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = clip != null;
		}
	}

	public class Camera : Behaviour
	{
	}

	public class Collider : Component
	{
	}

	public class SphereCollider : Collider
	{
	}

	public class Collision
	{
	}

	public class GUIText : Behaviour
	{
	}

	public class TextMesh : Component
	{
	}

	public class Texture : Object
	{
	}

	public class AnimationClip : Object
	{
	}

	public struct iPhoneTouch
	{
	}
}
