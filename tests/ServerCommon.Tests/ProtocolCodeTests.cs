/*
 * Checks the protocol enums against fixed rules: operation codes must be single-bit, parameter
 * keys must not repeat, and chosen members must keep their values.
 */
using System;
using System.Linq;
using Xunit;

namespace RappelzServerCommon.Tests {

	public class ProtocolCodeTests {

		[Fact]
		public void CodesKeepTheRulesTheirCommentsState() {
			// operation codes are flags: each a distinct power of two
			var operations = Enum.GetValues<ClientOperationCode>().Select(v => (int)v).ToList();
			// v & (v - 1) clears the lowest set bit, so it is zero only for a power of two: 4 & 3
			// is 0, but 6 & 5 is 4. v > 0 rules out zero, which would also pass.
			Assert.All(operations, v => Assert.True(v > 0 && (v & (v - 1)) == 0, v + " is not a power of two"));
			Assert.Equal(operations.Count, operations.Distinct().Count());

			// parameter keys stay unique
			var parameters = Enum.GetValues<ClientParameterCode>().Select(v => (byte)v).ToList();
			Assert.Equal(parameters.Count, parameters.Distinct().Count());

			// wire values stay unchanged
			Assert.Equal(4, (int)ClientOperationCode.Region);
			Assert.Equal(8, (byte)ClientParameterCode.CharacterList);
			Assert.Equal(22, (byte)ClientParameterCode.SlotNo2);
			Assert.Equal(4, (int)MessageSubCode.ListCharacters);
			Assert.Equal(26, (int)MessageSubCode.ExchangeCreatureCard);
			Assert.Equal(6, (byte)EquipmentType.Wings);
			Assert.Equal(-3, (short)ErrorCode.OperationDenied);
		}
	}
}
