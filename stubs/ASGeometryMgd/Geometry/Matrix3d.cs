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
  }
}
