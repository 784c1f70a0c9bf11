/*
 * Builds each message type with nested lists and vectors, runs it through RoundTrip and checks the
 * copy field by field, so a property the serializer drops or renames shows up as a default value.
 * RoundTrip works in memory: it serializes to a string and reads that string back with a
 * serializer made for the same type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using RappelzServerCommon.MessageObjects;
using Xunit;

namespace RappelzServerCommon.Tests {

	// Each message goes to XML and back through XmlSerializer, as the callers carry it
	public class MessageTests {

		/// <summary>
		/// One generic helper serves every message. T picks the serializer, so a list of items and
		/// a single object go through the same path.
		/// </summary>
		static T RoundTrip<T>(T message) {
			var serializer = new XmlSerializer(typeof(T));
			var writer = new StringWriter();
			serializer.Serialize(writer, message);
			// A new StringReader over the finished text is read, not the writer, so nothing but
			// the XML string passes between the two steps.
			return (T)serializer.Deserialize(new StringReader(writer.ToString()));
		}

		[Fact]
		public void CharacterSelectMessagesComeBack() {
			// The first character carries two equipments and the second carries none, so the
			// nested list is checked both filled and in order. Selected is a string, so "true"
			// must come back as text.
			var list = new List<CharacterListItem> {
				new CharacterListItem { CharacterNo = 0, CharacterId = 11, Name = "Ayla", Selected = "true",
					Equipments = new List<EquipmentListItem> {
						new EquipmentListItem { SlotNo = 0, ItemCode = 101, RegNo = 7, EquipmentType = (byte)EquipmentType.Weapon },
						new EquipmentListItem { SlotNo = 255, ItemCode = 202, RegNo = 8, EquipmentType = (byte)EquipmentType.Wings }
					} },
				new CharacterListItem { CharacterNo = 1, CharacterId = 12, Name = "Bren", Selected = "false" }
			};

			var back = RoundTrip(list);

			Assert.Equal(2, back.Count);
			Assert.Equal(new[] { "Ayla", "Bren" }, new[] { back[0].Name, back[1].Name });
			Assert.Equal(new[] { 11, 12 }, new[] { back[0].CharacterId, back[1].CharacterId });
			Assert.Equal(1, back[1].CharacterNo);
			Assert.Equal("true", back[0].Selected);
			Assert.Equal(2, back[0].Equipments.Count);
			Assert.Equal(202, back[0].Equipments[1].ItemCode);
			Assert.Equal(8, back[0].Equipments[1].RegNo);
			Assert.Equal(255, back[0].Equipments[1].SlotNo);
			// EquipmentType travels as a byte and is cast back to the enum only for the
			// comparison.
			Assert.Equal(EquipmentType.Wings, (EquipmentType)back[0].Equipments[1].EquipmentType);

			var details = RoundTrip(new CharacterCreateDetails { CharacterId = 5, CharacterName = "Cora" });
			Assert.Equal(5, details.CharacterId);
			Assert.Equal("Cora", details.CharacterName);
		}

		[Fact]
		public void InGameInfoMessagesComeBack() {
			var info = RoundTrip(new UserInfo {
				Position = new PositionData { X = 1.5f, Y = -2f, Z = 3.25f },
				Name = "Ayla", Hp = 40.5f, MaxHp = 100f,
				Equipments = new List<EquipmentListItem> { new EquipmentListItem { SlotNo = 2, ItemCode = 303, EquipmentType = (byte)EquipmentType.Armor } },
				CreatureCards = new List<CreatureCardListItem> {
					new CreatureCardListItem { SlotNo = 0, ItemCode = 9001, CreatureId = 31, TamingCard = 1 },
					new CreatureCardListItem { SlotNo = 1, ItemCode = 9002, CreatureId = 32, TamingCard = 2 }
				}
			});

			// Values such as 1.5, -2 and 3.25 are exact in binary floating point, so exact
			// equality holds after the round trip through text.
			Assert.Equal(new[] { 1.5f, -2f, 3.25f }, new[] { info.Position.X, info.Position.Y, info.Position.Z });
			Assert.Equal("Ayla", info.Name);
			Assert.Equal(40.5f, info.Hp);
			Assert.Equal(100f, info.MaxHp);
			Assert.Equal(EquipmentType.Armor, (EquipmentType)Assert.Single(info.Equipments).EquipmentType);
			Assert.Equal(2, info.CreatureCards.Count);
			Assert.Equal(1, info.CreatureCards[1].SlotNo);
			Assert.Equal(9002, info.CreatureCards[1].ItemCode);
			Assert.Equal(32, info.CreatureCards[1].CreatureId);
			Assert.Equal(2, info.CreatureCards[1].TamingCard);

			var movement = RoundTrip(new PlayerMovement { ObjectId = 77L, Moving = true, Destination = new PositionData { X = 10f, Y = 0.5f, Z = -4f } });
			Assert.Equal(77L, movement.ObjectId);
			Assert.True(movement.Moving);
			Assert.Equal(new[] { 10f, 0.5f, -4f }, new[] { movement.Destination.X, movement.Destination.Y, movement.Destination.Z });
		}

		[Fact]
		public void CombatMessagesComeBack() {
			var expired = new DateTime(2026, 12, 31, 23, 59, 0);
			var damage = RoundTrip(new DamageData {
				AttackId = 1L, AttackedId = 2L, Damage = 12.5f, IsDead = true,
				ItemList = new List<ItemInfo> {
					new ItemInfo { ObjectId = 500L, ItemCode = 42, Count = 3, OwnerId = 1L },
					new ItemInfo { ObjectId = 501L, ItemCode = 43, Count = 1, OwnerId = 1L, Expired = expired }
				}
			});

			Assert.Equal(1L, damage.AttackId);
			Assert.Equal(2L, damage.AttackedId);
			Assert.Equal(12.5f, damage.Damage);
			Assert.True(damage.IsDead);
			Assert.Equal(2, damage.ItemList.Count);
			Assert.Equal(3, damage.ItemList[0].Count);
			// The first item never sets Expired, so it must come back as default(DateTime), while
			// the second keeps the value set on it.
			Assert.Equal(default(DateTime), damage.ItemList[0].Expired);
			Assert.Equal(501L, damage.ItemList[1].ObjectId);
			Assert.Equal(43, damage.ItemList[1].ItemCode);
			Assert.Equal(1L, damage.ItemList[1].OwnerId);
			Assert.Equal(expired, damage.ItemList[1].Expired);

			// AttackData is flat, so one round trip checks its flag, both ids and the attack
			// number.
			var attack = RoundTrip(new AttackData { IsSkill = true, AttackId = 1L, AttackedId = 2L, AttackNo = 3 });
			Assert.True(attack.IsSkill);
			Assert.Equal(new[] { 1L, 2L }, new[] { attack.AttackId, attack.AttackedId });
			Assert.Equal(3, attack.AttackNo);
		}
	}
}
