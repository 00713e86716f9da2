// Messages of commands 3 and 4 that CommandFactory names; payloads hold the fields the game code uses.
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
	/// <summary>
	/// Command 3, sub-command 1. ProtoContract gives the message name protobuf-net uses for the
	/// type; Serializable is a separate marker for .NET serialization and does not change the
	/// protobuf encoding.
	/// </summary>
	[ProtoContract(Name = @"stMainUserDataUserCmd")]
	[System.Serializable]
	public class stMainUserDataUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// _byCmd backs both cmdVal, the BaseCmd view, and byCmd, the serialized field 1, so
		/// setting either changes the other; the initializer gives every new instance command 3
		/// with no setter call.
		/// </summary>
		private uint _byCmd = (byte)3;
		/// <summary>
		/// cmdVal carries no ProtoMember attribute, so only byCmd reaches the wire; the two read
		/// the same field.
		/// </summary>
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// paramVal and byParam share _byParam the same way; its initial 1 is the sub-command.
		/// </summary>
		private uint _byParam = (byte)1;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// TYPE and SUBTYPE repeat the initial header values as byte constants usable in switch
		/// cases; they stay 3 and 1 even if an instance's fields are reassigned.
		/// </summary>
		public const byte TYPE = (byte)3;
		public const byte SUBTYPE = (byte)1;
		/// <summary>
		/// Field 1 is a plain varint. Because IsRequired is false and DefaultValue is 3,
		/// protobuf-net omits the field while it holds 3, so a normal instance sends no command on
		/// the wire; a reader that finds no field 1 keeps the initializer value 3.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Field 2 follows the same rule with DefaultValue 1, so for an untouched instance neither
		/// header value is on the wire and a reader gets both from the message class it chose to
		/// read into.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		/// <summary>
		/// The timestamp defaults to 0 and is written only when nonzero, so a reader cannot tell a
		/// timestamp of 0 from an absent one.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Sub-message fields start null; field 4 is written only when userData is set, and after
		/// reading a message without it userData stays null, so users must check before use.
		/// </summary>
		private t_MainUserData _userData = null;
		/// <summary>
		/// DataFormat.Default on a class-typed member writes it as a length-prefixed nested
		/// message.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"userData", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_MainUserData userData { get { return _userData; } set { _userData = value; } }
		/// <summary>
		/// mapData follows the same null rule as field 5; the two are independent, so either may
		/// arrive without the other.
		/// </summary>
		private t_MapUserData _mapData = null;
		[ProtoMember(5, IsRequired = false, Name=@"mapData", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_MapUserData mapData { get { return _mapData; } set { _mapData = value; } }
		/// <summary>
		/// Store for wire fields the contract does not declare, so they survive a read followed by
		/// a write; protobuf-net creates it only when asked with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Header only: apart from the three header fields the class declares no payload, so command 3
	/// and sub-command 2 alone carry its meaning.
	/// </summary>
	[ProtoContract(Name = @"stSetHPAndMPDataUserCmd")]
	[System.Serializable]
	public class stSetHPAndMPDataUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)3;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-command 2; the DefaultValue on byParam below is also 2, which keeps the value off
		/// the wire while it is unchanged.
		/// </summary>
		private uint _byParam = (byte)2;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		/// <summary>
		/// No initializer, so the timestamp starts at 0, and nothing in the class fills it.
		/// </summary>
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)3;
		public const byte SUBTYPE = (byte)2;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// A byParam of 5 instead of 2 would be written as key byte 0x10 (field 2, varint) followed
		/// by 0x05.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)2)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Each message class keeps its own extension store, so unknown fields read into one
		/// message never attach to another.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 3, sub-command 3, with four uint payload fields numbered 4 to 7 after the header
	/// numbers 1 to 3.
	/// </summary>
	[ProtoContract(Name = @"stMapScreenSizeDataUserCmd")]
	[System.Serializable]
	public class stMapScreenSizeDataUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)3;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)3;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)3;
		public const byte SUBTYPE = (byte)3;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Payload fields default to 0 and are omitted while 0, so a message carries only the ones
		/// that are nonzero.
		/// </summary>
		private uint _mapID;
		[ProtoMember(4, IsRequired = false, Name=@"mapID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint mapID { get { return _mapID; } set { _mapID = value; } }
		private uint _setting;
		/// <summary>
		/// setting is a plain uint here; nothing in the class gives meaning to its values or limits
		/// their range.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"setting", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint setting { get { return _setting; } set { _setting = value; } }
		/// <summary>
		/// roleX and roleY are unsigned, so a negative coordinate cannot be represented, and values
		/// of 128 and up take more than one varint byte.
		/// </summary>
		private uint _roleX;
		/// <summary>
		/// For example a roleX of 300 is written as key byte 0x30 (field 6, varint) followed by
		/// 0xAC 0x02.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"roleX", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint roleX { get { return _roleX; } set { _roleX = value; } }
		private uint _roleY;
		[ProtoMember(7, IsRequired = false, Name=@"roleY", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint roleY { get { return _roleY; } set { _roleY = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 3, sub-command 10; sub-commands are set by these constants and initializers, not by
	/// the order of classes in the file.
	/// </summary>
	[ProtoContract(Name = @"stJingjieLevelUpResultUserCmd")]
	[System.Serializable]
	public class stJingjieLevelUpResultUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)3;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)10;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)3;
		/// <summary>
		/// SUBTYPE, the byParam initializer and its DefaultValue are written separately. If the
		/// DefaultValue differed from the initializer, an untouched instance would write the field,
		/// and one set to the DefaultValue would be omitted and read back as the initializer.
		/// </summary>
		public const byte SUBTYPE = (byte)10;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)10)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"stChangeFaceUserCmd")]
	[System.Serializable]
	public class stChangeFaceUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// cmdVal has a public setter from BaseCmd, so code holding only the interface can change
		/// the command this message writes; the TYPE constant does not change with it.
		/// </summary>
		private uint _byCmd = (byte)3;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)20;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)3;
		public const byte SUBTYPE = (byte)20;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)20)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		/// <summary>
		/// dwTimestamp is field 3 in every message of this file, so the header keeps the same field
		/// numbers whatever the message class.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 3, sub-command 84, header only. An untouched instance serializes to no bytes at all,
	/// since each header field equals its DefaultValue.
	/// </summary>
	[ProtoContract(Name = @"stTempObjectUserCmd")]
	[System.Serializable]
	public class stTempObjectUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)3;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)84;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)3;
		public const byte SUBTYPE = (byte)84;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)84)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name = @"stChangeNameUserCmd")]
	[System.Serializable]
	public class stChangeNameUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)3;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)95;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)3;
		/// <summary>
		/// SUBTYPE is a byte constant, so only sub-commands 0 to 255 can have one, while paramVal
		/// as a uint accepts larger values.
		/// </summary>
		public const byte SUBTYPE = (byte)95;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)95)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 3, sub-command 246, header only.
	/// </summary>
	[ProtoContract(Name = @"stMsdkTokensUserCmd")]
	[System.Serializable]
	public class stMsdkTokensUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)3;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// The (byte) cast leaves 246 unchanged, since it is within byte range, before it is stored
		/// as a uint.
		/// </summary>
		private uint _byParam = (byte)246;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)3;
		public const byte SUBTYPE = (byte)246;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Were byParam set to some other value of 128 or more it would take two varint bytes; 246
		/// itself is never written while it stays the default.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)246)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 3, sub-command 252, header only; its DefaultValue 252 matches the initializer, as
	/// every header DefaultValue in this file matches its initializer.
	/// </summary>
	[ProtoContract(Name = @"stPkStatusDataUserCmd")]
	[System.Serializable]
	public class stPkStatusDataUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)3;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)252;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)3;
		public const byte SUBTYPE = (byte)252;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)252)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// GetExtensionObject is implemented explicitly, so it is reachable only through an
		/// IExtensible reference, not on the class type itself.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 3, sub-command 255, header only; 255 is the largest value the byte SUBTYPE constant
	/// can hold, and a larger constant would not compile as a byte.
	/// </summary>
	[ProtoContract(Name = @"stEndOfInitDataDataUserCmd")]
	[System.Serializable]
	public class stEndOfInitDataDataUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)3;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)255;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)3;
		public const byte SUBTYPE = (byte)255;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)255)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// First of the command 4 messages; every class from here to the end of the file sets _byCmd
	/// and TYPE to 4 and differs only in sub-command and payload.
	/// </summary>
	[ProtoContract(Name = @"stAddObjectPropertyUserCmd")]
	[System.Serializable]
	public class stAddObjectPropertyUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// The initializer 4 is also the DefaultValue of byCmd below, so an untouched instance
		/// omits the command on the wire just as the command 3 messages do.
		/// </summary>
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)1;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// This class has SUBTYPE 1 under TYPE 4, while stMainUserDataUserCmd has SUBTYPE 1 under
		/// TYPE 3, so both constants are needed to tell them apart.
		/// </summary>
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)1;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 2, header only; it differs from stAddObjectPropertyUserCmd in the
	/// sub-command alone.
	/// </summary>
	[ProtoContract(Name = @"stRemoveObjectPropertyUserCmd")]
	[System.Serializable]
	public class stRemoveObjectPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)2;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		/// <summary>
		/// The pair (4, 2) likewise shares its SUBTYPE with stSetHPAndMPDataUserCmd's (3, 2).
		/// </summary>
		public const byte SUBTYPE = (byte)2;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)2)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 6, header only.
	/// </summary>
	[ProtoContract(Name = @"stRefCountObjectPropertyUserCmd")]
	[System.Serializable]
	public class stRefCountObjectPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// In this file sub-command 6 follows 2 directly; no class here uses 3, 4 or 5 under
		/// command 4.
		/// </summary>
		private uint _byParam = (byte)6;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)6;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)6)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		/// <summary>
		/// A timestamp of 1000 is written as key byte 0x18 (field 3, varint) followed by 0xE8 0x07.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 7, header only.
	/// </summary>
	[ProtoContract(Name = @"stUseObjectPropertyUserCmd")]
	[System.Serializable]
	public class stUseObjectPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)7;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)7;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)7)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 8, header only.
	/// </summary>
	[ProtoContract(Name = @"stPickUpItemPropertyUserCmd")]
	[System.Serializable]
	public class stPickUpItemPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)8;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)8;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)8)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 30; the class declares no field beyond the header.
	/// </summary>
	[ProtoContract(Name = @"stSystemSettingsUserCmd")]
	[System.Serializable]
	public class stSystemSettingsUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)30;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)30;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)30)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 34, header only; it has no list field of its own, unlike
	/// stAddUserSkillPropertyUserCmd below.
	/// </summary>
	[ProtoContract(Name = @"stAddObjectListPropertyUserCmd")]
	[System.Serializable]
	public class stAddObjectListPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)34;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)34;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)34)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Any field numbered 4 or above that a sender includes is undeclared here and goes to this
		/// extension store rather than to a property.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 35, header only.
	/// </summary>
	[ProtoContract(Name = @"stAddEquipListPropertyUserCmd")]
	[System.Serializable]
	public class stAddEquipListPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)35;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)35;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)35)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 39, header only.
	/// </summary>
	[ProtoContract(Name = @"stSetUserSkillCdPropertyUserCmd")]
	[System.Serializable]
	public class stSetUserSkillCdPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-command 39 is followed in this file by 40 and 41, the skill add and remove messages.
		/// </summary>
		private uint _byParam = (byte)39;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)39;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)39)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 40; the only message in this file with a repeated field.
	/// </summary>
	[ProtoContract(Name = @"stAddUserSkillPropertyUserCmd")]
	[System.Serializable]
	public class stAddUserSkillPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)40;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)40;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)40)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// readonly with a getter only, so the list is never null; protobuf-net fills it by adding
		/// entries, and merging into an instance that already holds skills appends rather than
		/// replaces.
		/// </summary>
		private readonly List<uint> _skills = new List<uint>();
		/// <summary>
		/// Field 4 is repeated and not packed, so each skill is written with its own key byte 0x20;
		/// an empty list writes nothing, and order and duplicates are kept. Each entry is a plain
		/// varint, so skills 5 and 300 take 1 and 2 bytes after their keys.
		/// </summary>
		[ProtoMember(4, Name=@"skills", DataFormat = DataFormat.TwosComplement)]
		public List<uint> skills { get { return _skills; } }
		/// <summary>
		/// Because skills is declared as field 4, a sender's field 4 always lands in the list,
		/// never in this store.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 41, header only: unlike sub-command 40 it carries no skills list.
	/// </summary>
	[ProtoContract(Name = @"stRemoveUserSkillPropertyUserCmd")]
	[System.Serializable]
	public class stRemoveUserSkillPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)41;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)41;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)41)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 43, with four uint payload fields numbered 4 to 7.
	/// </summary>
	[ProtoContract(Name = @"stSelectPropertyUserCmd")]
	[System.Serializable]
	public class stSelectPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)43;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)43;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)43)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// All four payload fields default to 0 and are omitted while 0, so a reader sees 0 both
		/// when a value was 0 and when it was never set.
		/// </summary>
		private uint _dwTempID;
		[ProtoMember(4, IsRequired = false, Name=@"dwTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTempID { get { return _dwTempID; } set { _dwTempID = value; } }
		/// <summary>
		/// byType and byOldType are declared uint like the header fields; nothing here limits them
		/// to byte range.
		/// </summary>
		private uint _byType;
		[ProtoMember(5, IsRequired = false, Name=@"byType", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint byType { get { return _byType; } set { _byType = value; } }
		/// <summary>
		/// The old pair, fields 6 and 7, is independent of the new pair, fields 4 and 5; either may
		/// be sent without the other.
		/// </summary>
		private uint _dwOldTempID;
		[ProtoMember(6, IsRequired = false, Name=@"dwOldTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwOldTempID { get { return _dwOldTempID; } set { _dwOldTempID = value; } }
		private uint _byOldType;
		[ProtoMember(7, IsRequired = false, Name=@"byOldType", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint byOldType { get { return _byOldType; } set { _byOldType = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 46, header only.
	/// </summary>
	[ProtoContract(Name = @"stSelectReturnStatesPropertyUserCmd")]
	[System.Serializable]
	public class stSelectReturnStatesPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)46;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)46;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)46)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 47, header only; it and sub-command 46 differ only in that value.
	/// </summary>
	[ProtoContract(Name = @"stSelectRemoveStatesPropertyUserCmd")]
	[System.Serializable]
	public class stSelectRemoveStatesPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)47;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)47;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)47)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 50, header only; no amount field is declared.
	/// </summary>
	[ProtoContract(Name = @"stMoneyChangePropertyUserCmd")]
	[System.Serializable]
	public class stMoneyChangePropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)50;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)50;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)50)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 4, sub-command 52, header only, the last message in this file.
	/// </summary>
	[ProtoContract(Name = @"stFuryChangePropertyUserCmd")]
	[System.Serializable]
	public class stFuryChangePropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)4;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)52;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)4;
		public const byte SUBTYPE = (byte)52;
		/// <summary>
		/// As in every class here, field numbers 1, 2 and 3 belong to the header, so a new payload
		/// field has to take a number from 4 up that the class has not used.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)52)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
