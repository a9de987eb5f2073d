/*
 * Merges many mesh pieces into one Mesh. Each MeshInstance has its vertex data transformed by its
 * matrix and appended to shared lists. Its indices from one source submesh are shifted by the
 * running vertex count and appended to the list for its target submesh. In strip mode, all strips
 * for one target submesh are joined into a single strip with repeated indices; otherwise plain
 * triangle lists are concatenated. AddInstances reserves capacity up front, AddInstance appends
 * one piece, and CreateMesh copies everything into a new Mesh; Combine runs these in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using h;
using UnityEngine;

namespace 퀉 {
    public class TriangleMesh {
        public TriangleMesh(bool useStrips) { this.useStrips = useStrips; }
 
        /// <summary>
        /// Sets every attribute list's capacity to the vertices list's Count plus count, working
        /// from the vertices list alone. For example, capacity 10, Count 6 and a request of 8 give
        /// num 4 and a capacity of 14; a request smaller than the free space lowers the capacity.
        /// </summary>
        public void ReserveVertices(int count) {
            int num = count - (this.vertices.Capacity - this.vertices.Count);
            this.vertices.Capacity += num;
            this.normals.Capacity += num;
            this.tangents.Capacity += num;
            this.uv.Capacity += num;
            this.uv1.Capacity += num;
            this.colors.Capacity += num;
        }

        /// <summary>
        /// Follows the same capacity rule as ReserveVertices for one submesh's index list, which is
        /// created on first use.
        /// </summary>
        public void ReserveTriangles(int subMesh,int count){
            if (!this.triangleIndices.ContainsKey(subMesh)) this.triangleIndices.Add(subMesh,new List<int>());
            int num = count - (this.triangleIndices[subMesh].Capacity - this.triangleIndices[subMesh].Count);
            this.triangleIndices[subMesh].Capacity += num;
        }
 
        /// <summary>
        /// Predicts the length of the joined strip. Each strip added to a non-empty list costs 2
        /// extra indices when the running length is even and 3 when it is odd, matching the joins
        /// that AddInstance writes. For example, an empty list with lengths 5 and 4 gives 5, then 5
        /// is odd so 4+3, for a total of 12. Here capacity only grows.
        /// </summary>
        public void ReserveStrips(int subMesh, IEnumerable<int> stripLengths) {
            if (!this.stripIndices.ContainsKey(subMesh)) this.stripIndices.Add(subMesh,new List<int>());
            int num = this.stripIndices[subMesh].Count;
            foreach (int num2 in stripLengths) {
                int num3 = num2;
                if (num > 0) num3 += ((num & 1) != 1) ? 2 : 3;
                num += num3;
            }
            if (this.stripIndices[subMesh].Capacity < num) this.stripIndices[subMesh].Capacity = num;
        }

        public void AddInstance(MeshInstance instance) {
            this.ReserveVertices(instance.mesh.vertexCount);
            // This is the vertex offset of the piece; every index it adds is shifted by it so that
            // it points at this piece's own vertices.
            int num = this.vertices.Count;
            this.vertices.AddRange(from v in instance.mesh.vertices
                                       select instance.matrix.MultiplyPoint(v));
            // Normals go through the inverse transpose so they stay perpendicular to the surface
            // under non-uniform scale, and are renormalized afterwards.
            AddAttribute(this.normals, (from v in instance.mesh.normals
                                        select instance.matrix.inverse.transpose.MultiplyVector(v).normalized).ToArray(), num, instance.mesh.vertexCount);
            // The tangent direction is transformed by the matrix and renormalized, while w, the
            // handedness sign, is kept as it is.
            AddAttribute(this.tangents, (from v in instance.mesh.tangents
                                       let t = instance.matrix.MultiplyVector(new Vector3(v.x, v.y, v.z)).normalized
                                       select new Vector4(t.x, t.y, t.z, v.w)).ToArray(), num, instance.mesh.vertexCount);
            AddAttribute(this.uv, instance.mesh.uv, num, instance.mesh.vertexCount);
            AddAttribute(this.uv1, instance.mesh.uv1, num, instance.mesh.vertexCount);
            AddAttribute(this.colors, instance.mesh.colors, num, instance.mesh.vertexCount);
            if (this.useStrips) {
                int[] triangleStrip = instance.mesh.GetTriangleStrip(instance.sourceSubMesh);
                this.ReserveStrips(instance.targetSubMesh,new[] { triangleStrip.Length });
                List<int> list = this.stripIndices[instance.targetSubMesh];
                // Joins onto an existing strip with degenerate triangles by repeating the last
                // index and the new first index. When the current length is odd, the first index
                // is repeated once more, so the new strip starts at an even position and keeps its
                // winding. For example, length 5 plus 3 joins gives 8.
                if (list.Count != 0) {
                    if ((list.Count & 1) == 1) {
                        list.Add(list[list.Count - 1]);
                        list.Add(triangleStrip[0] + num);
                        list.Add(triangleStrip[0] + num);
                    }
                    else {
                        list.Add(list[list.Count - 1]);
                        list.Add(triangleStrip[0] + num);
                    }
                }
                list.AddRange(from i in triangleStrip
                              select (i + num));
                return;
            }
            int[] triangles = instance.mesh.GetTriangles(instance.sourceSubMesh);
            this.ReserveTriangles(instance.targetSubMesh,triangles.Length);
            this.triangleIndices[instance.targetSubMesh].AddRange(from i in triangles
                                select (i + num));
        }
 
        public void AddInstances(IEnumerable<MeshInstance> instances) {
            // Null or destroyed meshes are dropped through Unity's object truth test. The query is
            // lazy and runs again on each enumeration below.
            instances = from g in instances
                where g.mesh
                select g;
            this.ReserveVertices((from g in instances
                        select g.mesh.vertexCount).Sum());
            // Reserves index space per target submesh, so all pieces for one submesh are counted
            // together before any of them is added.
            foreach (IGrouping<int, MeshInstance> grouping in
                from g in instances
                group g by g.targetSubMesh) {
                if (this.useStrips)
                    this.ReserveStrips(grouping.Key,(from g in grouping
                                        select g.mesh.GetTriangleStrip(g.sourceSubMesh).Length));
                else
                    this.ReserveTriangles(grouping.Key,(from g in grouping
                                        select g.mesh.GetTriangles(g.sourceSubMesh).Length).Sum());
            }
            foreach (MeshInstance instance in instances)
                this.AddInstance(instance);
        }
 
        public Mesh CreateMesh() {
            var mesh = new Mesh();
            mesh.name = gi.쿝쿫();
            mesh.vertices = this.vertices.ToArray();
            mesh.normals = this.normals.ToArray();
            mesh.colors = this.colors.ToArray();
            mesh.uv = this.uv.ToArray();
            mesh.uv1 = this.uv1.ToArray();
            mesh.tangents = this.tangents.ToArray();
            // The submesh count is one more than the highest target submesh key, and each key is
            // used directly as a submesh index.
            mesh.subMeshCount = (this.useStrips ? this.stripIndices.Keys : this.triangleIndices.Keys).DefaultIfEmpty(-1).Max() + 1;
            if (this.useStrips) {
                foreach (KeyValuePair<int, List<int>> keyValuePair in this.stripIndices)
                    mesh.SetTriangleStrip(keyValuePair.Value.ToArray(),keyValuePair.Key);
            }
            else {
                foreach (KeyValuePair<int, List<int>> keyValuePair2 in this.triangleIndices)
                    mesh.SetTriangles(keyValuePair2.Value.ToArray(),keyValuePair2.Key);
            }
            // Runs only after all arrays and submeshes are set, letting Unity reorder the mesh
            // data for rendering.
            mesh.Optimize();
            return mesh;
        }

        /// <summary>
        /// A TriangleMesh keeps its lists after CreateMesh, so reusing one would include all
        /// earlier pieces again; this helper always starts from a fresh one.
        /// </summary>
        public static Mesh Combine(IEnumerable<MeshInstance> instances, bool useStrips) {
            var triangleMesh = new TriangleMesh(useStrips);
            triangleMesh.AddInstances(instances);
            return triangleMesh.CreateMesh();
        }

        private static void AddAttribute<T>(List<T> list, T[] values, int offset, int count) {
            if (values.Length == 0 && list.Count == 0) return;
            while (list.Count < offset) list.Add(default(T));
            if (values.Length == 0) {
                while (list.Count < offset + count) list.Add(default(T));
            }
            else list.AddRange(values);
        }
 
        private readonly List<Color> colors = new List<Color>();
        /// <summary>
        /// Fixed at construction; it picks which index dictionary is filled and read.
        /// </summary>
        private readonly bool useStrips;
        private readonly List<Vector3> normals = new List<Vector3>();
        /// <summary>
        /// Keyed by target submesh; each value is one joined strip.
        /// </summary>
        private readonly Dictionary<int, List<int>> stripIndices = new Dictionary<int,List<int>>();
        private readonly List<Vector4> tangents = new List<Vector4>();
        private readonly Dictionary<int, List<int>> triangleIndices = new Dictionary<int,List<int>>();
        private readonly List<Vector2> uv = new List<Vector2>();
        private readonly List<Vector2> uv1 = new List<Vector2>();
        private readonly List<Vector3> vertices = new List<Vector3>();
 
        /// <summary>
        /// Describes one piece to merge: sourceSubMesh of mesh is read, transformed by matrix, and
        /// written into targetSubMesh of the result.
        /// </summary>
        public class MeshInstance {
            public MeshInstance() { }

            public Mesh mesh;
            public int sourceSubMesh;
            public int targetSubMesh;
            public Matrix4x4 matrix;
        }
    }
}
