// Plain stand-in of the Unity engine for running the scripts here: points, colliders, collisions and the
// camera's ray. The camera looks straight into the screen (+z) from z = 0.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float this[int index] {
			get { return index == 0 ? x : index == 1 ? y : z; }
		}

		public override string ToString () {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Ray {
		public Vector3 origin;
		public Vector3 direction;

		public Ray (Vector3 origin, Vector3 direction) {
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit {
		public Collider collider;
	}

	public class Collision {
		public readonly GameObject gameObject;

		public Collision (GameObject gameObject) {
			this.gameObject = gameObject;
		}
	}

	public class Collider : Component {
	}

	// A box of its size around its transform's position.
	public class BoxCollider : Collider {
		internal static readonly List<BoxCollider> all = new List<BoxCollider>();
		public Vector3 size = new Vector3(1, 1, 1);

		public BoxCollider () {
			all.Add(this);
		}

		// The distance along the ray at which it enters the box, or false where it misses or starts inside.
		internal bool Enter (Ray ray, out float distance) {
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			for (int axis = 0; axis < 3; axis++) {
				float low = transform.position[axis] - size[axis] / 2, high = transform.position[axis] + size[axis] / 2;
				float origin = ray.origin[axis], direction = ray.direction[axis];
				if (direction == 0) {
					if (origin < low || origin > high) near = float.PositiveInfinity;
					continue;
				}
				float t1 = (low - origin) / direction, t2 = (high - origin) / direction;
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			distance = near;
			return near >= 0 && near <= far;
		}
	}

	public class Camera {
		public static readonly Camera main = new Camera();

		public Ray ScreenPointToRay (Vector3 position) {
			return new Ray(new Vector3(position.x, position.y, 0), new Vector3(0, 0, 1));
		}
	}

	public static class Physics {
		// The nearest box collider of an active object that the ray enters within maxDistance.
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = new RaycastHit();
			foreach (BoxCollider box in BoxCollider.all) {
				if (box.gameObject.active && box.Enter(ray, out float distance) && distance <= maxDistance) {
					maxDistance = distance;
					hitInfo.collider = box;
				}
			}
			return hitInfo.collider != null;
		}
	}
}
