// Stand-in for the steel engine geometry API (Autodesk.RenreDex.Geometry): a 4x4 affine transformation matrix (rows: x, y, z, w; last column: translation).
namespace Autodesk.RenreDex.Geometry
{
  public class Matrix3d
  {
    private readonly double[,] m_values = new double[4, 4];

    public Matrix3d() { SetToIdentity(); }

    public double this[int row, int col]
    {
      get { return m_values[row, col]; }
      set { m_values[row, col] = value; }
    }

    public void SetToIdentity()
    {
      for (int r = 0; r < 4; r++)
        for (int c = 0; c < 4; c++)
          m_values[r, c] = r == c ? 1.0 : 0.0;
    }

    public void SetTranslation(Vector3d v)
    {
      m_values[0, 3] = v.x;
      m_values[1, 3] = v.y;
      m_values[2, 3] = v.z;
    }

    public Point3d Transform(Point3d p)
    {
      return new Point3d(
        m_values[0, 0] * p.x + m_values[0, 1] * p.y + m_values[0, 2] * p.z + m_values[0, 3],
        m_values[1, 0] * p.x + m_values[1, 1] * p.y + m_values[1, 2] * p.z + m_values[1, 3],
        m_values[2, 0] * p.x + m_values[2, 1] * p.y + m_values[2, 2] * p.z + m_values[2, 3]);
    }
  }
}
