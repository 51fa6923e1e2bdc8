// Stand-in of the Unity engine (which no registry here serves): the built-in components that the
// game's scripts use. They hold what the scripts set; no renderer, audio or physics solver runs.
// Not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum RigidbodyInterpolation2D { None, Interpolate }

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float gravityScale = 1;
		public float angularVelocity;
		public RigidbodyInterpolation2D interpolation;

		// A unit mass pushed for one physics step of 0.02 s.
		public void AddForce(Vector2 force) => velocity = new Vector2(velocity.x + force.x * 0.02f, velocity.y + force.y * 0.02f);
	}

	public class Collider : Behaviour { }

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);
		public Vector3 center;
	}

	public class Collider2D : Behaviour { }
	public class PolygonCollider2D : Collider2D { }

	public class Material : Object
	{
		public Color color = new Color(1, 1, 1);
	}

	public class Renderer : Behaviour
	{
		Material shared;
		public Material material { get => shared ??= new Material(); set => shared = value; }
		public int sortingOrder;
	}

	public class Sprite : Object { }

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class Light : Behaviour
	{
		public Color color = new Color(1, 1, 1);
	}

	public class Halo : Behaviour { }

	public class GUITexture : Behaviour
	{
		public Color color;
		public Rect pixelInset;
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, int> parameters = new Dictionary<string, int>();
		public void SetInteger(string name, int value) => parameters[name] = value;
		public int GetInteger(string name) => parameters.TryGetValue(name, out int value) ? value : 0;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = true;
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission = true;
	}

	// A plain orthographic view, 5 units from its centre to the top edge of the screen.
	public class Camera : Behaviour
	{
		const float halfHeight = 5;
		public Color backgroundColor;

		public static Camera main => GameObject.FindGameObjectsWithTag("MainCamera")
			.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float halfWidth = halfHeight * Screen.width / Screen.height;
			Vector3 centre = transform.position;
			return new Vector3(centre.x + (position.x * 2 - 1) * halfWidth, centre.y + (position.y * 2 - 1) * halfHeight, centre.z + position.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(ViewportToWorldPoint(new Vector3(position.x / Screen.width, position.y / Screen.height)), new Vector3(0, 0, 1));
		}
	}

	public static class Physics
	{
		// The nearest enabled BoxCollider on an active object that the ray passes through.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			float nearest = float.MaxValue;
			foreach (var box in GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<BoxCollider>()).Where(b => b.enabled))
			{
				Vector3 centre = box.transform.position + box.center;
				float enter = 0, leave = float.MaxValue;
				bool through = Slab(ray.origin.x, ray.direction.x, centre.x, box.size.x, ref enter, ref leave)
					&& Slab(ray.origin.y, ray.direction.y, centre.y, box.size.y, ref enter, ref leave)
					&& Slab(ray.origin.z, ray.direction.z, centre.z, box.size.z, ref enter, ref leave);
				if (through && enter < nearest)
				{
					nearest = enter;
					hitInfo.collider = box;
				}
			}
			return hitInfo.collider != null;
		}

		// Narrows the part of the ray inside the box along one axis; false when nothing is left.
		static bool Slab(float origin, float direction, float centre, float size, ref float enter, ref float leave)
		{
			float low = centre - size / 2, high = centre + size / 2;
			if (direction == 0)
				return origin >= low && origin <= high;
			float t1 = (low - origin) / direction, t2 = (high - origin) / direction;
			enter = Math.Max(enter, Math.Min(t1, t2));
			leave = Math.Min(leave, Math.Max(t1, t2));
			return enter <= leave;
		}
	}
}
