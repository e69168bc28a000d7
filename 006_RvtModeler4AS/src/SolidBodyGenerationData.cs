using System;

namespace RvtModeler4AS
{
  /// <summary>
  /// Key of the shared solid tag table: the RenreDex object id and the index of the body it generates.
  /// </summary>
  public struct SolidBodyGenerationData : IEquatable<SolidBodyGenerationData>
  {
    public SolidBodyGenerationData(Guid uid, int bodyIndex)
    {
      Uid = uid;
      BodyIndex = bodyIndex;
    }

    public Guid Uid { get; }
    public int BodyIndex { get; }

    public bool Equals(SolidBodyGenerationData other)
    {
      return Uid == other.Uid && BodyIndex == other.BodyIndex;
    }

    public override bool Equals(object obj)
    {
      return obj is SolidBodyGenerationData && Equals((SolidBodyGenerationData)obj);
    }

    public override int GetHashCode()
    {
      return Uid.GetHashCode() * 397 ^ BodyIndex;
    }
  }
}
