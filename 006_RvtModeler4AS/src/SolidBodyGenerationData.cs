using System;

namespace RvtModeler4AS
{
  /// <summary>
  /// Key of the shared solid tag table: the RenreDex object id and the index of the body it generates,
  /// compared field by field.
  /// </summary>
  public struct SolidBodyGenerationData
  {
    public SolidBodyGenerationData(Guid uid, int bodyIndex)
    {
      Uid = uid;
      BodyIndex = bodyIndex;
    }

    public Guid Uid { get; }
    public int BodyIndex { get; }
  }
}
