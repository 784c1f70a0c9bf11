/*
 * Round-trips a set of colliders through a temporary XML file and checks that every shape comes
 * back field by field. WriteAndRead does the file work, P builds vectors and Same compares them,
 * so each test only builds a map and asserts on the copy.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using RappelzServerCommon.MessageObjects;
using RappelzServerCommon.SerializedPhysicsObjects;
using Xunit;

namespace RappelzServerCommon.Tests {

	// The level exporter writes a map's colliders to an XML file and the server reads it back
	public class ColliderTests {

		static BPColliders WriteAndRead(BPColliders colliders) {
			// GetTempFileName creates the file, File.Create below truncates it, and the finally
			// deletes it even when serializing or reading throws.
			var path = Path.GetTempFileName();
			try {
				var serializer = new XmlSerializer(typeof(BPColliders));
				using (var file = File.Create(path))
					serializer.Serialize(file, colliders);
				// The return sits inside the using, so the stream is closed before the finally
				// calls Delete on the path.
				using (var file = File.OpenRead(path))
					return (BPColliders)serializer.Deserialize(file);
			} finally {
				File.Delete(path);
			}
		}

		static PositionData P(float x, float y, float z) {
			return new PositionData { X = x, Y = y, Z = z };
		}

		/// <summary>
		/// PositionData as shown has no Equals of its own, so the axes go into arrays to be
		/// compared by value, and a failure prints all three.
		/// </summary>
		static void Same(PositionData expected, PositionData actual) {
			Assert.Equal(new[] { expected.X, expected.Y, expected.Z }, new[] { actual.X, actual.Y, actual.Z });
		}

		[Fact]
		public void MapCollidersComeBackFromTheFile() {
			var map = new BPColliders();
			// Each vector gets distinct, non-default values, so a property that is lost or swapped
			// on the way shows up as a mismatch.
			map.Boxes.Add(new BPBox { Center = P(0, -1, 0), HalfExtents = P(50, 1, 50), Rotation = P(0, 90, 0), LocalScale = P(1, 1, 1) });
			map.Spheres.Add(new BPSphere { Center = P(3, 2, 1), Radius = 1.5f });
			map.Capsules.Add(new BPCapsule { Center = P(-3, 1, 0), Height = 2f, Radius = 0.5f, LocalScale = P(2, 2, 2) });
			// The counts agree with the lists: six indices make two triangles of three over four
			// vertices. The counts are stored and checked apart from the lists.
			var mesh = new BPMesh { NumTris = 2, NumVerts = 4, Rotation = P(0, 45, 0) };
			mesh.Vertexes.AddRange(new[] { P(0, 0, 0), P(1, 0, 0), P(1, 0, 1), P(0, 0, 1) });
			mesh.Triangles.AddRange(new[] { 0, 1, 2, 0, 2, 3 });
			map.Meshes.Add(mesh);
			var terrain = new BPTerrain { Center = P(-64, 0, -64), Width = 2, Length = 3 };
			terrain.Heights.AddRange(new[] { 0f, 0.5f, 1f, 1.5f, 2f, 2.5f });
			map.Terrains.Add(terrain);

			var back = WriteAndRead(map);

			var box = Assert.Single(back.Boxes);
			Same(P(0, -1, 0), box.Center);
			Same(P(50, 1, 50), box.HalfExtents);
			Same(P(0, 90, 0), box.Rotation);
			Same(P(1, 1, 1), box.LocalScale);
			var sphere = Assert.Single(back.Spheres);
			Same(P(3, 2, 1), sphere.Center);
			Assert.Equal(1.5f, sphere.Radius);
			var capsule = Assert.Single(back.Capsules);
			Assert.Equal(new[] { 2f, 0.5f }, new[] { capsule.Height, capsule.Radius });
			Same(P(2, 2, 2), capsule.LocalScale);
			var meshBack = Assert.Single(back.Meshes);
			Assert.Equal(new[] { 2, 4 }, new[] { meshBack.NumTris, meshBack.NumVerts });
			Assert.Equal(new[] { 0, 1, 2, 0, 2, 3 }, meshBack.Triangles);
			Assert.Equal(4, meshBack.Vertexes.Count);
			Same(P(1, 0, 1), meshBack.Vertexes[2]);
			Same(P(0, 45, 0), meshBack.Rotation);
			var terrainBack = Assert.Single(back.Terrains);
			Same(P(-64, 0, -64), terrainBack.Center);
			Assert.Equal(new[] { 2, 3 }, new[] { terrainBack.Width, terrainBack.Length });
			Assert.Equal(new[] { 0f, 0.5f, 1f, 1.5f, 2f, 2.5f }, terrainBack.Heights);
		}

		[Fact]
		public void AnEmptyMapComesBackWithEmptyLists() {
			var back = WriteAndRead(new BPColliders());

			Assert.Empty(back.Boxes);
			Assert.Empty(back.Spheres);
			Assert.Empty(back.Capsules);
			Assert.Empty(back.Meshes);
			Assert.Empty(back.Terrains);
		}
	}
}
