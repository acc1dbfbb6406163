// Stands in for Unity's engine type UnityEngine.Matrix4x4: a 4x4 transformation matrix (mRowColumn fields, Unity's formulas).
namespace UnityEngine
{
	/// <summary>
	/// Unity's MultiplyPoint, MultiplyVector, transpose, GetColumn and equality operators are not
	/// defined in this stub.
	/// </summary>
	public struct Matrix4x4
	{
		public float m00, m10, m20, m30;
		public float m01, m11, m21, m31;
		public float m02, m12, m22, m32;
		public float m03, m13, m23, m33;

		public float this[int row, int column]
		{
			get
			{
				switch (row + column * 4)
				{
					case 0: return m00; case 1: return m10; case 2: return m20; case 3: return m30;
					case 4: return m01; case 5: return m11; case 6: return m21; case 7: return m31;
					case 8: return m02; case 9: return m12; case 10: return m22; case 11: return m32;
					case 12: return m03; case 13: return m13; case 14: return m23; case 15: return m33;
					default: throw new System.IndexOutOfRangeException("Invalid matrix index!");
				}
			}
			set
			{
				switch (row + column * 4)
				{
					case 0: m00 = value; break; case 1: m10 = value; break; case 2: m20 = value; break; case 3: m30 = value; break;
					case 4: m01 = value; break; case 5: m11 = value; break; case 6: m21 = value; break; case 7: m31 = value; break;
					case 8: m02 = value; break; case 9: m12 = value; break; case 10: m22 = value; break; case 11: m32 = value; break;
					case 12: m03 = value; break; case 13: m13 = value; break; case 14: m23 = value; break; case 15: m33 = value; break;
					default: throw new System.IndexOutOfRangeException("Invalid matrix index!");
				}
			}
		}

		public static Matrix4x4 zero => new Matrix4x4();
		public static Matrix4x4 identity => new Matrix4x4 { m00 = 1f, m11 = 1f, m22 = 1f, m33 = 1f };

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			Vector3 x = q * new Vector3(s.x, 0f, 0f), y = q * new Vector3(0f, s.y, 0f), z = q * new Vector3(0f, 0f, s.z);
			return new Matrix4x4
			{
				m00 = x.x, m10 = x.y, m20 = x.z,
				m01 = y.x, m11 = y.y, m21 = y.z,
				m02 = z.x, m12 = z.y, m22 = z.z,
				m03 = pos.x, m13 = pos.y, m23 = pos.z, m33 = 1f
			};
		}

		public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
		{
			var result = new Matrix4x4();
			for (int row = 0; row < 4; row++)
				for (int column = 0; column < 4; column++)
					result[row, column] = a[row, 0] * b[0, column] + a[row, 1] * b[1, column] + a[row, 2] * b[2, column] + a[row, 3] * b[3, column];
			return result;
		}

		// Gauss-Jordan elimination; a singular matrix gives the zero matrix, as in Unity.
		public Matrix4x4 inverse
		{
			get
			{
				Matrix4x4 a = this, result = identity;
				for (int column = 0; column < 4; column++)
				{
					int pivot = column;
					for (int row = column + 1; row < 4; row++)
						if (System.Math.Abs(a[row, column]) > System.Math.Abs(a[pivot, column]))
							pivot = row;
					if (System.Math.Abs(a[pivot, column]) < 1E-12f)
						return zero;
					for (int k = 0; k < 4; k++)
					{
						float swap = a[column, k]; a[column, k] = a[pivot, k]; a[pivot, k] = swap;
						swap = result[column, k]; result[column, k] = result[pivot, k]; result[pivot, k] = swap;
					}
					float scale = 1f / a[column, column];
					for (int k = 0; k < 4; k++)
					{
						a[column, k] *= scale;
						result[column, k] *= scale;
					}
					for (int row = 0; row < 4; row++)
					{
						if (row == column)
							continue;
						float factor = a[row, column];
						for (int k = 0; k < 4; k++)
						{
							a[row, k] -= factor * a[column, k];
							result[row, k] -= factor * result[column, k];
						}
					}
				}
				return result;
			}
		}

		public Vector3 MultiplyPoint3x4(Vector3 point) => new Vector3(
			m00 * point.x + m01 * point.y + m02 * point.z + m03,
			m10 * point.x + m11 * point.y + m12 * point.z + m13,
			m20 * point.x + m21 * point.y + m22 * point.z + m23);
	}
}
