// Data records carried inside the messages; fields are the ones the game code reads and writes.
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
	/// <summary>
	/// Serialized with protobuf-net. Each ProtoMember number below is that field's wire tag and
	/// must match the number the peer uses for the same field. The Name strings matter only for
	/// schema output, not for the binary bytes.
	/// </summary>
	[ProtoContract(Name = @"t_UserSculpt")]
	[System.Serializable]
	public class t_UserSculpt : IExtensible
	{
		/// <summary>
		/// Each property wraps a private backing field, and protobuf-net reads and writes through
		/// the property that carries the ProtoMember attribute.
		/// </summary>
		private uint _dwBodyID;
		/// <summary>
		/// TwosComplement on a uint writes a plain varint, so 1 takes one byte and 300 takes two
		/// (0xAC 0x02). Because IsRequired is false and the DefaultValue is 0, a field holding 0 is
		/// left off the wire, and a reader that finds no field keeps 0.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"dwBodyID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwBodyID { get { return _dwBodyID; } set { _dwBodyID = value; } }
		private uint _dwWingID;
		[ProtoMember(2, IsRequired = false, Name=@"dwWingID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwWingID { get { return _dwWingID; } set { _dwWingID = value; } }
		private uint _wWingTransformLevel;
		[ProtoMember(3, IsRequired = false, Name=@"wWingTransformLevel", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint wWingTransformLevel { get { return _wWingTransformLevel; } set { _wWingTransformLevel = value; } }
		private uint _dwWingAppearType;
		[ProtoMember(4, IsRequired = false, Name=@"dwWingAppearType", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwWingAppearType { get { return _dwWingAppearType; } set { _dwWingAppearType = value; } }
		private uint _dwHorseID;
		[ProtoMember(5, IsRequired = false, Name=@"dwHorseID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwHorseID { get { return _dwHorseID; } set { _dwHorseID = value; } }
		private uint _dwLeftHandID;
		[ProtoMember(6, IsRequired = false, Name=@"dwLeftHandID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwLeftHandID { get { return _dwLeftHandID; } set { _dwLeftHandID = value; } }
		/// <summary>
		/// Keeps fields read from the wire whose tags this class does not declare, so they are
		/// written back when the object is serialized again. The store is created only when a call
		/// passes createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Record shared by the user map types, which embed it as their parentfield. Its tags run 1 to
	/// 11, and sculpt is its only nested message.
	/// </summary>
	[ProtoContract(Name = @"t_UserData")]
	[System.Serializable]
	public class t_UserData : IExtensible
	{
		private uint _dwUserTempID;
		[ProtoMember(1, IsRequired = false, Name=@"dwUserTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwUserTempID { get { return _dwUserTempID; } set { _dwUserTempID = value; } }
		/// <summary>
		/// Starts at the same value as its DefaultValue, so a reader that receives no name gets
		/// that string rather than null, and a name equal to it is not written.
		/// </summary>
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private uint _npcType;
		[ProtoMember(3, IsRequired = false, Name=@"npcType", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint npcType { get { return _npcType; } set { _npcType = value; } }
		private uint _type;
		[ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint type { get { return _type; } set { _type = value; } }
		private uint _level;
		[ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint level { get { return _level; } set { _level = value; } }
		/// <summary>
		/// Declared ulong, so it is a 64-bit varint of up to ten bytes, while hp in t_NpcData is a
		/// uint; each message has its own layout, so the widths do not clash.
		/// </summary>
		private ulong _hp;
		[ProtoMember(6, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement), DefaultValue((ulong)default(ulong))]
		public ulong hp { get { return _hp; } set { _hp = value; } }
		private uint _country;
		[ProtoMember(7, IsRequired = false, Name=@"country", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint country { get { return _country; } set { _country = value; } }
		private uint _zone;
		[ProtoMember(8, IsRequired = false, Name=@"zone", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint zone { get { return _zone; } set { _zone = value; } }
		/// <summary>
		/// Tag 9 here but 5 in t_NpcData; tags belong to one message, so a shared field name needs
		/// no shared number.
		/// </summary>
		private uint _foeFriendId;
		[ProtoMember(9, IsRequired = false, Name=@"foeFriendId", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint foeFriendId { get { return _foeFriendId; } set { _foeFriendId = value; } }
		private uint _mutiRiderId;
		[ProtoMember(10, IsRequired = false, Name=@"mutiRiderId", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint mutiRiderId { get { return _mutiRiderId; } set { _mutiRiderId = value; } }
		/// <summary>
		/// Nested message at tag 11, written length-delimited, and null when the sender left it
		/// out, so a reader must check sculpt before reading any of its IDs.
		/// </summary>
		private t_UserSculpt _sculpt = null;
		[ProtoMember(11, IsRequired = false, Name=@"sculpt", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_UserSculpt sculpt { get { return _sculpt; } set { _sculpt = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"t_MapUserData")]
	[System.Serializable]
	public class t_MapUserData : IExtensible
	{
		/// <summary>
		/// The user record is embedded at tag 1 as a nested message rather than inherited, so code
		/// reaches the shared fields through parentfield and gets null when it was not sent.
		/// </summary>
		private t_UserData _parentfield = null;
		[ProtoMember(1, IsRequired = false, Name=@"parentfield", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_UserData parentfield { get { return _parentfield; } set { _parentfield = value; } }
		/// <summary>
		/// Written as length-delimited raw bytes and read back as the same bytes. It is null when
		/// absent, and the serializer gives the bytes no inner structure.
		/// </summary>
		private byte[] _state = null;
		[ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.Default), DefaultValue(null)]
		public byte[] state { get { return _state; } set { _state = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"t_MapUserDataPos")]
	[System.Serializable]
	public class t_MapUserDataPos : IExtensible
	{
		/// <summary>
		/// Nests three levels: parentfield.parentfield reaches t_UserData and a further .sculpt
		/// reaches t_UserSculpt. Any link may be null.
		/// </summary>
		private t_MapUserData _parentfield = null;
		[ProtoMember(1, IsRequired = false, Name=@"parentfield", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_MapUserData parentfield { get { return _parentfield; } set { _parentfield = value; } }
		private uint _x;
		/// <summary>
		/// The tag byte is (2 &lt;&lt; 3) | 0 = 0x10, so x = 10 goes out as 0x10 0x0A, and y at tag
		/// 3 uses 0x18. Both are unsigned and cannot carry a negative coordinate.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"x", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint x { get { return _x; } set { _x = value; } }
		private uint _y;
		[ProtoMember(3, IsRequired = false, Name=@"y", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint y { get { return _y; } set { _y = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// NPC record laid out the same way as the user types: t_MapNpcData embeds it, and
	/// t_MapNpcDataPos embeds that and adds x and y.
	/// </summary>
	[ProtoContract(Name = @"t_NpcData")]
	[System.Serializable]
	public class t_NpcData : IExtensible
	{
		private uint _dwMapNpcTempID;
		[ProtoMember(1, IsRequired = false, Name=@"dwMapNpcTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwMapNpcTempID { get { return _dwMapNpcTempID; } set { _dwMapNpcTempID = value; } }
		private uint _dwNpcDataID;
		[ProtoMember(2, IsRequired = false, Name=@"dwNpcDataID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwNpcDataID { get { return _dwNpcDataID; } set { _dwNpcDataID = value; } }
		private uint _hp;
		[ProtoMember(3, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint hp { get { return _hp; } set { _hp = value; } }
		private uint _maxhp;
		/// <summary>
		/// An absent maxhp reads as 0, so a ratio such as hp / maxhp (250 / 1000 = 0.25) has to
		/// handle 0 before dividing.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"maxhp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint maxhp { get { return _maxhp; } set { _maxhp = value; } }
		private uint _foeFriendId;
		[ProtoMember(5, IsRequired = false, Name=@"foeFriendId", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint foeFriendId { get { return _foeFriendId; } set { _foeFriendId = value; } }
		private uint _sideId;
		[ProtoMember(6, IsRequired = false, Name=@"sideId", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint sideId { get { return _sideId; } set { _sideId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"t_MapNpcData")]
	[System.Serializable]
	public class t_MapNpcData : IExtensible
	{
		/// <summary>
		/// Only field of the type, so an instance encodes as one tag-1 length-delimited copy of
		/// t_NpcData, and an instance with parentfield null encodes to zero bytes.
		/// </summary>
		private t_NpcData _parentfield = null;
		[ProtoMember(1, IsRequired = false, Name=@"parentfield", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_NpcData parentfield { get { return _parentfield; } set { _parentfield = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"t_MapNpcDataPos")]
	[System.Serializable]
	public class t_MapNpcDataPos : IExtensible
	{
		/// <summary>
		/// Same chain as the user side: parentfield.parentfield reaches the t_NpcData fields, and
		/// any link may be null.
		/// </summary>
		private t_MapNpcData _parentfield = null;
		[ProtoMember(1, IsRequired = false, Name=@"parentfield", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_MapNpcData parentfield { get { return _parentfield; } set { _parentfield = value; } }
		private uint _x;
		[ProtoMember(2, IsRequired = false, Name=@"x", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint x { get { return _x; } set { _x = value; } }
		private uint _y;
		[ProtoMember(3, IsRequired = false, Name=@"y", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint y { get { return _y; } set { _y = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"t_MapObjectData")]
	[System.Serializable]
	public class t_MapObjectData : IExtensible
	{
		private uint _dwMapObjectTempID;
		[ProtoMember(1, IsRequired = false, Name=@"dwMapObjectTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwMapObjectTempID { get { return _dwMapObjectTempID; } set { _dwMapObjectTempID = value; } }
		private uint _dwOwner;
		/// <summary>
		/// Unsigned like the other IDs here; an owner that was never set reads as 0 and is not
		/// written.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"dwOwner", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwOwner { get { return _dwOwner; } set { _dwOwner = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"t_MapPetData")]
	[System.Serializable]
	public class t_MapPetData : IExtensible
	{
		private uint _tempID;
		[ProtoMember(1, IsRequired = false, Name=@"tempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint tempID { get { return _tempID; } set { _tempID = value; } }
		private uint _masterID;
		[ProtoMember(2, IsRequired = false, Name=@"masterID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint masterID { get { return _masterID; } set { _masterID = value; } }
		private uint _masterType;
		/// <summary>
		/// Read alongside masterID; both default to 0 and are omitted when 0.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"masterType", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint masterType { get { return _masterType; } set { _masterType = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"t_WayPoint")]
	[System.Serializable]
	public class t_WayPoint : IExtensible
	{
		private uint _index;
		[ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint index { get { return _index; } set { _index = value; } }
		private uint _state;
		/// <summary>
		/// A field named state also appears in t_MapUserData, where it is bytes at tag 2; tags and
		/// types are per message, so the two are unrelated on the wire.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint state { get { return _state; } set { _state = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"t_PetData")]
	[System.Serializable]
	public class t_PetData : IExtensible
	{
		private uint _index;
		[ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint index { get { return _index; } set { _index = value; } }
		private uint _id;
		[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"t_MainUserData")]
	[System.Serializable]
	public class t_MainUserData : IExtensible
	{
		private uint _dwUserTempID;
		[ProtoMember(1, IsRequired = false, Name=@"dwUserTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwUserTempID { get { return _dwUserTempID; } set { _dwUserTempID = value; } }
		private uint _dwUserID;
		[ProtoMember(2, IsRequired = false, Name=@"dwUserID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwUserID { get { return _dwUserID; } set { _dwUserID = value; } }
		private uint _level;
		[ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint level { get { return _level; } set { _level = value; } }
		private uint _occupy;
		[ProtoMember(4, IsRequired = false, Name=@"occupy", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint occupy { get { return _occupy; } set { _occupy = value; } }
		private uint _packSize;
		[ProtoMember(5, IsRequired = false, Name=@"packSize", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint packSize { get { return _packSize; } set { _packSize = value; } }
		private uint _pkmode;
		[ProtoMember(6, IsRequired = false, Name=@"pkmode", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint pkmode { get { return _pkmode; } set { _pkmode = value; } }
		/// <summary>
		/// Readonly and exposed by a getter only, because protobuf-net fills a repeated field by
		/// adding to the existing list. Received values keep their wire order. No IsPacked is set,
		/// so each entry is written with its own tag 7 (byte 0x38) before its varint, and an empty
		/// list writes nothing.
		/// </summary>
		private readonly List<uint> _moneys = new List<uint>();
		[ProtoMember(7, Name=@"moneys", DataFormat = DataFormat.TwosComplement)]
		public List<uint> moneys { get { return _moneys; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"t_ObjectPos")]
	[System.Serializable]
	public class t_ObjectPos : IExtensible
	{
		private uint _dwLocation;
		[ProtoMember(1, IsRequired = false, Name=@"dwLocation", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwLocation { get { return _dwLocation; } set { _dwLocation = value; } }
		private uint _pos;
		[ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint pos { get { return _pos; } set { _pos = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"t_Object")]
	[System.Serializable]
	public class t_Object : IExtensible
	{
		private uint _qwThisID;
		/// <summary>
		/// Declared uint, so it takes at most five varint bytes and holds 32 bits.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"qwThisID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint qwThisID { get { return _qwThisID; } set { _qwThisID = value; } }
		private t_ObjectPos _pos = null;
		/// <summary>
		/// Nests t_ObjectPos at tag 2 and is null when absent, so an item's location and slot are
		/// read as pos.dwLocation and pos.pos after a null check.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_ObjectPos pos { get { return _pos; } set { _pos = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"SelectUserInfo")]
	[System.Serializable]
	public class SelectUserInfo : IExtensible
	{
		/// <summary>
		/// Declares no fields, so every field received lands in the extension store and is written
		/// back from there; a fresh instance serializes to zero bytes.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"stSkillState")]
	[System.Serializable]
	public class stSkillState : IExtensible
	{
		/// <summary>
		/// Same empty shape as SelectUserInfo: it decodes any payload without error and keeps the
		/// contents only as extension data.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
