using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace AnalyticalVolumes.Geometry
{
    /// <summary>
    /// Directions provides collections of predefined directions. There are 3 sets of directions - faces, edges and vertices.
    /// </summary>
    public static class Directions
    {
        /// <summary>
        /// The next three collections are predefined collections of directions. The faces, edges and vertices each map to one of te three integers that is non-zero in the function
        /// </summary>
        public static readonly List<Direction> All;

        /// <summary>
        /// Each face, edge or vertex direction has one, two or three non-zero moves respectively.
        /// </summary>
        public static readonly List<Direction> Faces;
        public static readonly List<Direction> Edges;
        public static readonly List<Direction> Vertices;
        public static readonly List<Direction> FacesAndEdges;

        /// <summary>
        /// Horizontal sets keep only directions with no Z move; there are no horizontal vertices
        /// since those always move in Z.
        /// </summary>
        public static readonly List<Direction> HorizontalFaces;
        public static readonly List<Direction> HorizontalEdges;
        public static readonly List<Direction> HorizontalFacesAndEdges;


        // Build the static collections of predefined directions.
        static Directions()
        {
            All = new List<Direction>();
            Faces = new List<Direction>();
            Edges = new List<Direction>();
            Vertices = new List<Direction>();
            FacesAndEdges = new List<Direction>();

            HorizontalFaces = new List<Direction>();
            HorizontalEdges = new List<Direction>();
            HorizontalFacesAndEdges = new List<Direction>();

            // Iterates every combination of Move values; the counts below assume Move has three
            // values including S, which gives 26 directions: 6 faces, 12 edges, 8 vertices.
            foreach (Move x in Enum.GetValues(typeof(Move)))
                foreach (Move y in Enum.GetValues(typeof(Move)))
                    foreach (Move z in Enum.GetValues(typeof(Move)))
                    {
                        Boolean b1 = (x != Move.S);
                        Boolean b2 = (y != Move.S);
                        Boolean b3 = (z != Move.S);
                        int num_non_zero =
                                (b1 ? 1 : 0)
                              + (b2 ? 1 : 0)
                              + (b3 ? 1 : 0);

                        // The all-zero combination is skipped, so no collection contains a null
                        // move.
                        if (num_non_zero > 0)
                        {
                            // All holds a separate Direction instance from the one put in the
                            // subset lists, so the two are not the same objects.
                            All.Add(new Direction(x, y, z));

                            // build the various sets. 
                            if (num_non_zero == 1)
                            {
                                // The same instance is shared by Faces and HorizontalFaces, so
                                // mutating it through Invert or SetValue changes it in both lists.
                                Direction dir = new Direction(x, y, z);
                                Faces.Add(dir);
                                if (z == Move.S)
                                    HorizontalFaces.Add(dir);
                            }
                            else
                                if (num_non_zero == 2)
                                {
                                    Direction dir = new Direction(x, y, z);
                                    Edges.Add(dir);
                                    if (z == Move.S)
                                        HorizontalEdges.Add(dir);
                                }
                                else
                                    if (num_non_zero == 3)
                                    {
                                        Direction dir = new Direction(x, y, z);
                                        Vertices.Add(dir);

                                    }
                        }
                    }

            // add the other collections.
            FacesAndEdges.AddRange(Faces);
            // Order is all faces then all edges; code that walks these lists sees faces first.
            FacesAndEdges.AddRange(Edges);

            // Example with three Move values: 4 horizontal faces followed by 4 horizontal edges.
            HorizontalFacesAndEdges.AddRange(HorizontalFaces);
            HorizontalFacesAndEdges.AddRange(HorizontalEdges);
        }
    }


    /// <summary>
    /// Direction describes a direction in integer terms, in contrast to XYZ which uses doubles. 
    /// </summary>
    /// 
    public class Direction
    {
        /// <summary>
        /// Make an internal array form of the displacement vector so we can iterate easily over it. 
        /// </summary>
        public Move[] _dirs = new Move[3];


        // properties to access it. 

        public Move X
        {
            get { return _dirs[0]; }
            private set { _dirs[0] = value; }
        }

        public Move Y
        {
            get { return _dirs[1]; }
            private set { _dirs[1] = value; }
        }

        public Move Z
        {
            get { return _dirs[2]; }
            private set { _dirs[2] = value; }
        }

        /// <summary>
        /// nDim is 0 for X, 1 for Y, 2 for Z; any other index throws.
        /// </summary>
        public void SetValue(int nDim, Move move)
        {
            _dirs[nDim] = move;
        }

        public override string ToString()
        {
            return string.Format("dir[{0},{1},{2}]", (int)this.X, (int)this.Y, (int)this.Z);
        }


        #region constructor

        public void Init(Move x, Move y, Move z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public Direction(Move x, Move y, Move z)
        {
            Init(x, y, z);
        }

        public Direction(Direction dir)
        {
            Init(dir.X, dir.Y, dir.Z);
        }

        #endregion

        #region ToInt3

        /// <summary>
        /// Returns a new Int3, constructed from the direction moves
        /// </summary>
        /// <returns></returns>
        public Int3 ToInt3()
        {
            // Relies on Move values casting to integer offsets.
            return new Int3((int)X, (int)Y, (int)Z);
        }

        /// <summary>
        /// Mutates in place; calling this on a shared entry from Directions changes that shared
        /// collection.
        /// </summary>
        public void Invert()
        {
                // Negating the cast integer assumes each Move value has a counterpart with the
                // opposite integer.
                X = (Move)(-1 * ((int)X));
                Y = (Move)(-1 * ((int)Y));
                Z = (Move)(-1 * ((int)Z));
        }
        #endregion
    }
}
