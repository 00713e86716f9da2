// Stand-in for the Unity engine: renderers, materials, shaders, textures, sprites, lights and the render calls; state only, nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextureFormat { RGBA32 = 4, RGB565 = 7, PVRTC_RGB4 = 32, PVRTC_RGBA4 = 33, ETC2_RGB = 45, ETC2_RGBA8 = 47 }
	public enum RenderTextureFormat { ARGB32 = 0, Default = 7, R8 = 16 }
	public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
	public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
	public enum LightmapsMode { NonDirectional = 0, CombinedDirectional = 1 }

	public partial class Shader : Object
	{
		public static int globalMaximumLOD = int.MaxValue;
		/// <summary>
		/// This stub always reports true. Unity reports false when the shader cannot run on the
		/// current graphics hardware.
		/// </summary>
		public bool isSupported { get { return true; } }

		/// <summary>
		/// Every name resolves to a shader of that name; there is no shader source to miss.
		/// </summary>
		public static Shader Find(string name)
		{
			// Unity returns null when no shader has the given name.
			Shader s = new Shader();
			s.name = name;
			return s;
		}

		public static void SetGlobalFloat(string name, float value) { }
		public static void SetGlobalVector(string name, Vector4 value) { }
	}

	public partial class Material : Object
	{
		public Shader shader;
		[NonSerialized] Dictionary<string, object> m_Props = new Dictionary<string, object>();

		public Material(Shader shader) { this.shader = shader; }

		internal override Object CloneAsset()
		{
			Material m = (Material)base.CloneAsset();
			m.m_Props = new Dictionary<string, object>(m_Props);
			return m;
		}

		public void SetFloat(string name, float value) { m_Props[name] = value; }
		public float GetFloat(string name) { object v; return m_Props.TryGetValue(name, out v) ? (float)v : 0f; }
		public void SetMatrix(string name, Matrix4x4 value) { m_Props[name] = value; }
		public void SetTexture(string name, Texture value) { m_Props[name] = value; }
		public void SetTextureOffset(string name, Vector2 value) { m_Props[name + "_ST"] = value; }
	}

	public partial class Texture : Object
	{
		public int width { get; set; }
		public int height { get; set; }
	}

	public sealed partial class Texture2D : Texture
	{
		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }
		public Texture2D(int width, int height, TextureFormat format, bool mipChain)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// Takes the size from a PNG header; the image itself is not decoded.
		/// </summary>
		public bool LoadImage(byte[] data)
		{
			// Any array of at least 24 bytes returns true here, even if it is not an image. Unity
			// decodes the bytes and returns false when they are not a PNG or JPG it can load.
			if (data == null || data.Length < 24) return false;
			if (data[0] == 0x89 && data[1] == 'P')
			{
				width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
				height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
			}
			return true;
		}
	}

	public partial class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
		{
			this.width = width;
			this.height = height;
		}

		public bool isPowerOfTwo { get; set; }
		public int antiAliasing { get; set; }
	}

	public sealed partial class Sprite : Object
	{
		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }
		public Vector2 pivot { get; private set; }

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			Sprite s = new Sprite();
			s.texture = texture;
			s.rect = rect;
			s.pivot = pivot;
			s.name = texture.name;
			return s;
		}
	}

	public partial class Renderer : Component
	{
		public bool enabled = true;
		public Material[] sharedMaterials = new Material[0];
		public int sortingOrder;
		public int lightmapIndex = -1;
		public Vector4 lightmapScaleOffset = new Vector4(1, 1, 0, 0);
		[NonSerialized] bool m_OwnMaterials;

		public Material sharedMaterial
		{
			get { return sharedMaterials.Length > 0 ? sharedMaterials[0] : null; }
			set { sharedMaterials = new Material[] { value }; }
		}

		/// <summary>
		/// Reading gives this renderer its own copies of the shared materials, as the engine does.
		/// </summary>
		public Material[] materials
		{
			get
			{
				if (!m_OwnMaterials)
				{
					Material[] own = new Material[sharedMaterials.Length];
					for (int i = 0; i < own.Length; i++) own[i] = (object)sharedMaterials[i] == null ? null : (Material)sharedMaterials[i].CloneAsset();
					sharedMaterials = own;
					m_OwnMaterials = true;
				}
				return sharedMaterials;
			}
			set { sharedMaterials = value ?? new Material[0]; m_OwnMaterials = true; }
		}

		public Material material
		{
			get
			{
				if (sharedMaterials.Length == 0) sharedMaterials = new Material[] { new Material((Shader)null) };
				return materials[0];
			}
			set { materials = new Material[] { value }; }
		}
	}

	public sealed partial class MeshRenderer : Renderer { }

	public partial class SkinnedMeshRenderer : Renderer { }

	public sealed partial class LineRenderer : Renderer
	{
		[NonSerialized] Vector3[] m_Positions = new Vector3[0];

		public void SetVertexCount(int count) { Array.Resize(ref m_Positions, Math.Max(count, 0)); }
		public void SetPosition(int index, Vector3 position) { m_Positions[index] = position; }
	}

	public sealed partial class Light : Behaviour
	{
		public LightType type = LightType.Point;
		public Color color = Color.white;
		public float intensity = 1f;
	}

	public sealed partial class LightmapSettings : Object
	{
		static LightmapSettings() { Engine.resetting += () => { lightmapsMode = LightmapsMode.NonDirectional; }; }
		public static LightmapsMode lightmapsMode;
	}

	public sealed partial class RenderSettings : Object
	{
		static RenderSettings() { Engine.resetting += () => { fog = false; }; }
		public static bool fog;
	}

	public sealed partial class Projector : Behaviour
	{
		public Material material;
		public float nearClipPlane = 0.1f;
		public float farClipPlane = 100f;
		public float fieldOfView = 60f;
	}

	public sealed partial class GL
	{
		/// <summary>
		/// The matrix is returned unchanged in this stub. Unity adjusts it to the conventions of
		/// the graphics API in use.
		/// </summary>
		public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture) { return proj; }
	}

	public sealed partial class Graphics
	{
		/// <summary>
		/// Empty in this stub, so nothing is copied. Unity renders the source into the destination
		/// using the material.
		/// </summary>
		public static void Blit(Texture source, RenderTexture dest, Material mat) { }
	}

	public sealed partial class StaticBatchingUtility
	{
		public static void Combine(GameObject staticBatchRoot) { }
	}
}

namespace UnityEngine.Rendering
{
	public enum CameraEvent { BeforeImageEffectsOpaque = 7 }

	public partial class CommandBuffer : IDisposable
	{
		public void Dispose() { }
	}
}
