using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using RappelzServerCommon;
using RappelzServerCommon.MessageObjects;
using RappelzServerCommon.SerializedPhysicsObjects;

namespace Example {
	// Uses the library as its callers do: a map's colliders to a file and back, and a ListCharacters reply
	public static class Program {
		public static void Main(string[] args) {
			var path = args.Length > 0 ? args[0] : "map.xml";

			// the level exporter writes the map's colliders
			var map = new BPColliders();
			map.Boxes.Add(new BPBox { HalfExtents = new PositionData { X = 50, Y = 1, Z = 50 } });
			map.Spheres.Add(new BPSphere { Center = new PositionData { X = 3, Y = 2, Z = 1 }, Radius = 1.5f });
			var terrain = new BPTerrain { Width = 2, Length = 2 };
			terrain.Heights.AddRange(new[] { 0f, 0.5f, 1f, 0.25f });
			map.Terrains.Add(terrain);
			var mapSerializer = new XmlSerializer(typeof(BPColliders));
			using (var file = File.Create(path))
				mapSerializer.Serialize(file, map);

			// the server reads it back
			BPColliders loaded;
			using (var file = File.OpenRead(path))
				loaded = (BPColliders)mapSerializer.Deserialize(file);
			Console.WriteLine("{0}: {1} boxes, {2} spheres, {3} capsules, {4} meshes, {5} terrains", path,
				loaded.Boxes.Count, loaded.Spheres.Count, loaded.Capsules.Count, loaded.Meshes.Count, loaded.Terrains.Count);

			// the server answers a ListCharacters request
			var listSerializer = new XmlSerializer(typeof(List<CharacterListItem>));
			var characters = new StringWriter();
			listSerializer.Serialize(characters, new List<CharacterListItem> {
				new CharacterListItem { CharacterNo = 0, CharacterId = 11, Name = "Ayla" },
				new CharacterListItem { CharacterNo = 1, CharacterId = 12, Name = "Bren" }
			});
			var reply = new Dictionary<byte, object> {
				{ (byte)ClientParameterCode.SubOperationCode, (int)MessageSubCode.ListCharacters },
				{ (byte)ClientParameterCode.CharacterList, characters.ToString() }
			};

			// the client reads the names back out of it
			if ((int)reply[(byte)ClientParameterCode.SubOperationCode] == (int)MessageSubCode.ListCharacters) {
				var list = (List<CharacterListItem>)listSerializer.Deserialize(new StringReader((string)reply[(byte)ClientParameterCode.CharacterList]));
				foreach (var character in list)
					Console.WriteLine("character {0}: {1}", character.CharacterNo, character.Name);
			}
		}
	}
}
