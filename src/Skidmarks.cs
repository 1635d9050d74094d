/*
 * Builds one skid-mark mesh from a fixed ring of mark sections. AddSkidMark writes each new mark
 * into the slot of its running index modulo maxMarks and joins it to an earlier mark by index,
 * which gives it left and right edge points. It also raises a flag that LateUpdate checks. On a
 * frame with the flag up, LateUpdate turns each joined mark whose earlier mark is still in the
 * ring into one quad and writes the arrays to this object's MeshFilter.
 */
using System;
using UnityEngine;

[Serializable]
public class Skidmarks : MonoBehaviour
{
	public int maxMarks;

	public float markWidth;

	public float groundOffset;

	/// <summary>
	/// A ring of maxMarks sections reused in place: running index n lives in slot n % maxMarks.
	/// Start fills it, so Start must run before the first AddSkidMark.
	/// </summary>
	private markSection[] skidmarks;

	/// <summary>
	/// The count of marks ever added. It keeps growing past maxMarks, so indexes stay distinct
	/// while the slots wrap.
	/// </summary>
	private int numMarks;

	private bool updated;

	public Skidmarks()
	{
		this.maxMarks = 1024;
		this.markWidth = 0.275f;
		this.groundOffset = 0.02f;
	}

	public virtual void Start()
	{
		this.skidmarks = new markSection[this.maxMarks];
		for (int i = 0; i < this.maxMarks; i++)
		{
			this.skidmarks[i] = new markSection();
		}
	}

	/// <summary>
	/// Fills the next section of the ring and returns its running index. A lastIndex of -1 starts a
	/// new strip; otherwise the mark is joined to that one.
	/// </summary>
	public virtual int AddSkidMark(Vector3 pos, Vector3 normal, float intensity, int lastIndex)
	{
		// Intensity is kept between 0 and 1, because LateUpdate uses it as the alpha of the mark's
		// vertex colours.
		if (intensity > 1f)
		{
			intensity = 1f;
		}
		if (intensity < 0f)
		{
			intensity = 0f;
		}
		markSection curr = this.skidmarks[this.numMarks % this.maxMarks];
		// The mark is lifted along the normal, so the strip sits groundOffset (0.02) above the hit
		// point.
		curr.pos = pos + normal * this.groundOffset;
		curr.normal = normal;
		curr.intensity = intensity;
		curr.lastIndex = lastIndex;
		if (lastIndex != -1)
		{
			markSection last = this.skidmarks[lastIndex % this.maxMarks];
			// Worked example: travel (0, 0, 0.2) crossed with up (0, 1, 0) gives (-0.2, 0, 0),
			// which normalizes to (-1, 0, 0). With a width of 0.275, posl then lies 0.1375 towards
			// -x and posr 0.1375 towards +x.
			Vector3 xDir = Vector3.Cross(curr.pos - last.pos, normal).normalized;
			Vector3 side = xDir * (this.markWidth * 0.5f);
			curr.posl = curr.pos + side;
			curr.posr = curr.pos - side;
			curr.tangent = new Vector4(xDir.x, xDir.y, xDir.z, 1f);
			// The first mark of a strip had no direction yet: it takes this one's.
			if (last.lastIndex == -1)
			{
				last.tangent = curr.tangent;
				last.posl = last.pos + side;
				last.posr = last.pos - side;
			}
		}
		this.numMarks++;
		this.updated = true;
		// The unwrapped index is returned, and the caller passes it back as lastIndex to join the
		// next mark.
		return this.numMarks - 1;
	}

	/// <summary>
	/// Rebuilds the mesh with a quad from each joined mark's previous mark to itself, while that
	/// previous mark is still in the ring.
	/// </summary>
	public virtual void LateUpdate()
	{
		// The mesh is rebuilt only on frames where a mark was added.
		if (!this.updated)
		{
			return;
		}
		this.updated = false;
		// Until the ring wraps, only the first numMarks slots hold marks.
		int count = Math.Min(this.numMarks, this.maxMarks);
		int segments = 0;
		for (int i = 0; i < count; i++)
		{
			if (this.IsJoined(this.skidmarks[i]))
			{
				segments++;
			}
		}
		Vector3[] vertices = new Vector3[segments * 4];
		Vector3[] normals = new Vector3[segments * 4];
		Vector4[] tangents = new Vector4[segments * 4];
		Color[] colors = new Color[segments * 4];
		int[] triangles = new int[segments * 6];
		int segment = 0;
		for (int i = 0; i < count; i++)
		{
			markSection curr = this.skidmarks[i];
			if (!this.IsJoined(curr))
			{
				continue;
			}
			// IsJoined has already checked that this slot still holds the mark that lastIndex
			// names.
			markSection last = this.skidmarks[curr.lastIndex % this.maxMarks];
			int v = segment * 4;
			vertices[v] = last.posl;
			vertices[v + 1] = last.posr;
			vertices[v + 2] = curr.posl;
			vertices[v + 3] = curr.posr;
			normals[v] = last.normal;
			normals[v + 1] = last.normal;
			normals[v + 2] = curr.normal;
			normals[v + 3] = curr.normal;
			tangents[v] = last.tangent;
			tangents[v + 1] = last.tangent;
			tangents[v + 2] = curr.tangent;
			tangents[v + 3] = curr.tangent;
			colors[v] = new Color(0f, 0f, 0f, last.intensity);
			colors[v + 1] = new Color(0f, 0f, 0f, last.intensity);
			colors[v + 2] = new Color(0f, 0f, 0f, curr.intensity);
			colors[v + 3] = new Color(0f, 0f, 0f, curr.intensity);
			int t = segment * 6;
			// Two triangles cover the quad between last's edge (v, v+1) and this mark's edge (v+2,
			// v+3).
			triangles[t] = v;
			triangles[t + 1] = v + 2;
			triangles[t + 2] = v + 1;
			triangles[t + 3] = v + 2;
			triangles[t + 4] = v + 3;
			triangles[t + 5] = v + 1;
			segment++;
		}
		Mesh mesh = ((MeshFilter)this.GetComponent(typeof(MeshFilter))).mesh;
		mesh.vertices = vertices;
		mesh.normals = normals;
		mesh.tangents = tangents;
		mesh.colors = colors;
		mesh.triangles = triangles;
	}

	private bool IsJoined(markSection mark)
	{
		// Example: with maxMarks 1024 and numMarks 1030, the slots of indexes 0 to 5 were
		// overwritten, so a mark joined to index 5 draws no quad.
		return mark.lastIndex != -1 && mark.lastIndex >= this.numMarks - this.maxMarks;
	}
}
