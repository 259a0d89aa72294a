/*
 * Holds triangle mesh data as index, vertex and normal arrays, stored as passed in without
 * copying; TriangulationHelper has no members.
 */
using Occt;

namespace Occt
{
	/*
	 * 三角剖分数据类
	 */
	public sealed class TriangulationData
	{
		private int[] _Indices;
		private gp_Pnt[] _Vertices;
		private gp_Dir[] _Normals;

		public int[] Indices
		{
			get { return _Indices; }
		}

		public gp_Pnt[] Vertices
		{
			get { return _Vertices; }
		}

		public gp_Dir[] Normals
		{
			get { return _Normals; }
		}

		/// <summary>
		/// Counts whole triangles only: 9 indices give 3, and 10 also give 3.
		/// </summary>
		public int TriangleCount
		{
			get { return _Indices.Length / 3; }
		}

		public TriangulationData(int[] indices, gp_Pnt[] vertices, gp_Dir[] normals)
		{
			_Indices = indices;
			_Vertices = vertices;
			_Normals = normals;
		}
	}

	/*
	 * 三角剖分工具类
	 */
	public sealed class TriangulationHelper
	{
	}
}
