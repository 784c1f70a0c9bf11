namespace RappelzServerCommon {

	// Types of chat sent by the player
	// Tell is a whisper
	public enum ChatType : int {
		Local = 0,
		Region = 1,
		Guild = 2,
		Group = 3,
		General = 4,
		Trade = 5,
		Tell = 6
	}

	/// <summary>
	/// Kinds of event the server raises to the client; the values go over the wire, so renumbering
	/// breaks existing clients.
	/// </summary>
	public enum ClientEventCode : int {
		Chat = 0,
		ServerPacket = 1
	}

	/// <summary>
	/// Flags, so each value is a distinct power of two; a new code needs the next free bit (8), not
	/// 3.
	/// </summary>
	[System.Flags]
	public enum ClientOperationCode : int {
		Chat = 1,
		Login = 2, // Server and user login, create user
		Region = 4
	}

	/// <summary>
	/// Byte-sized keys for message parameters; values are shared by client and server and must stay
	/// unique and unchanged.
	/// </summary>
	public enum ClientParameterCode : byte {
		SubOperationCode = 0, // The sub operation of Operaction code e.g. login for account, chat operation enter,exit
		PeerId = 1,
		UserId = 2,
		CharacterNo = 3,
		UserName = 4,
		Password = 5,
		Email = 6,
		AccountNo = 7,
		CharacterList = 8,
		CharaterCreateDetails = 9,
		Object = 10,
		ObjectId = 11,
		SpawnList = 12,
		PortalNo = 13,
		ItemCode = 14,
		SlotNo = 15,
		CreatureList = 16,
		SoulStone = 17,
		TamingCard = 18,
		RegNo = 19,
		EquipmentList = 20,
		/// <summary>
		/// Second item and slot keys, for operations that carry two items or slots at once.
		/// </summary>
		ItemCode2 = 21,
		SlotNo2 = 22,
	}

	/// <summary>
	/// Result codes sent back after a client request succeeds.
	/// </summary>
	public enum ClientReturnCode : int {
		UserCreated = 0
	}


	/// <summary>
	/// Stored as a byte in EquipmentListItem.EquipmentType; keep these values in step with it.
	/// </summary>
	public enum EquipmentType : byte {

		Weapon = 0,

		Helmet = 1,

		Armor = 2,

		Gloves = 3,

		Boots = 4,

		Cloak = 5,

		Wings = 6,

	}

	// Error codes from Requests from client, enumerating from smaller to bigger categories
	public enum ErrorCode : short {
		// The operation the user wants to do is allowed, but denied (most likely due to lack (could mean none) of item or attribute/skill requirements )
		OperationDenied = -3,
		// The operation the user wants to do is inconceivable (hacks or bugged client code)
		OperationInvalid = -2,
		// We do not know what is wrong
		InternalServerError = -1,

		// Everything is fine
		OK = 0, // OK

		// User name is already registered
		UserNameInUse = 1, // Used at register operation

		// Incorrect password or username
		IncorrectUserNameOrPassword = 2,

		// User name is currently logged in
		UserCurrentlyLoggedIn = 3,

		// The character is non-existent
		InvalidCharacter = 4,

		// Nonexistent list or set
		NoList = 5,

		/// <summary>
		/// Positive values are failures of a specific request; negative values are general
		/// failures.
		/// </summary>
		ChangeEquipmentError = 6,

		ChangeCreatureCardError = 7

	}

	/// <summary>
	/// Sub operation carried under ClientParameterCode.SubOperationCode; numbers are part of the
	/// protocol, so add new ones at the end.
	/// </summary>
	public enum MessageSubCode : int {
		// Connection operations
		Login = 0,
		Register = 1,

		// Character Related operation
		CreateCharacter = 2, // create character
		SelectCharacter = 3, // use
		ListCharacters = 4, // get characters in account to show in drop down in user login

		// Chat related operations
		Chat = 5, // send chat, receive chat

		// In game operations
		RegionInfo = 6, // show area layout and player/monster spawn locations for character location
		PlayerInGame = 7, // player spawn (when near)
		DeleteObject = 8, // delete spawned object, this includes loot and corpses. delete player (when far away)
		CharInfo = 9, // character info
		UserInfo = 10,
		MoveToLocation = 11, // movement
		StopMove = 12, // stop movement
		TeleportToLocation = 13, // set destination from server side
		StatusUpdate = 14, // status information

		PlayerMovement = 15, // movement from server side

		MobInfo = 16, // mob info
		Attack = 17, // attack request
		Damage = 18, // attack info

		GetItem = 19, // get item request

		ChangeEquipment = 20,

		// Creature Info
		// (basically, creature info in a diferent person)
		// These data are provided because of TamerCreature object data is all 0's.
		// This packet is needed so the monsters will function properly
		CreatureInfo = 21,

		ChangeCreatureCard=22,

		CreateCreatureCard=23,

		ListCreatureCard=24,

		ListEquipment=25,

		ExchangeCreatureCard=26

	}
}
