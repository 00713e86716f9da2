// Messages of commands 5 and 6 that CommandFactory names; payloads hold the fields the game code uses.
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
	/// <summary>
	/// Only field numbers reach the wire. The Name given here and in each ProtoMember labels the
	/// message and its fields for schema output. Renaming a property or contract leaves the bytes
	/// unchanged, but changing a field number stops peers using the old number from reading the
	/// value.
	/// </summary>
	[ProtoContract(Name = @"stRemoveUserMapScreenUserCmd")]
	[System.Serializable]
	public class stRemoveUserMapScreenUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// Starts at 5, so a new instance already carries its command number. protobuf-net runs the
		/// parameterless constructor before reading, which means this initializer, not zero, is
		/// what the reader sees when the sender left field 1 out.
		/// </summary>
		private uint _byCmd = (byte)5;
		/// <summary>
		/// cmdVal and byCmd both read and write _byCmd, so setting either one changes the other.
		/// Only byCmd carries a ProtoMember attribute, so the value goes on the wire once, under
		/// field 1, never twice.
		/// </summary>
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Subcommand 1 within command 5. Like _byCmd, this initializer supplies the value whenever
		/// field 2 is absent from the incoming bytes.
		/// </summary>
		private uint _byParam = (byte)1;
		/// <summary>
		/// paramVal is a second accessor over _byParam; writing 9 through it makes byParam
		/// serialize as 9, because 9 no longer equals the DefaultValue of 1.
		/// </summary>
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		/// <summary>
		/// Has no initializer, so it starts at 0. A message sent with timestamp 0 writes nothing
		/// for field 3 and reads back as 0.
		/// </summary>
		private uint _dwTimestamp;
		/// <summary>
		/// timestampVal and dwTimestamp share _dwTimestamp in the same way cmdVal and byCmd share
		/// _byCmd. Every class in this file repeats these three field and accessor pairs with the
		/// same field numbers 1, 2 and 3.
		/// </summary>
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// TYPE and SUBTYPE are compile-time constants, readable without an instance. They repeat
		/// the initial byCmd and byParam values but are not linked to those fields: after setting
		/// cmdVal to 7, byCmd serializes as 7 while TYPE still reads 5.
		/// </summary>
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)1;
		/// <summary>
		/// With IsRequired false and DefaultValue 5, protobuf-net writes field 1 only when the
		/// value differs from 5. The receiver gets 5 back through the initializer, so DefaultValue
		/// and the initializer must stay equal. With DefaultValue 5 but an initializer of 0, a sent
		/// 5 would be dropped and read back as 0. A non-default value such as 7 is written as key
		/// byte 0x08 followed by the varint byte 0x07.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Same pairing as field 1: the default 1 matches the _byParam initializer. The usual
		/// message therefore carries no field 2 at all, and the reader restores 1 from the
		/// initializer.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		/// <summary>
		/// TwosComplement on an unsigned field is a plain varint. A timestamp of 300 is written as
		/// key 0x18 (field 3, wire type 0), then 0xAC 0x02. That is because 300 = 2 × 128 + 44: the
		/// low group 44 with the continuation bit set gives 0xAC, and the remaining 2 gives 0x02.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Zero is both the field's starting value and its DefaultValue. A zero id is therefore not
		/// written, and an absent field 4 reads back as 0, so the bytes cannot tell a sent zero
		/// from a missing one.
		/// </summary>
		private uint _dwUserTempID;
		[ProtoMember(4, IsRequired = false, Name=@"dwUserTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwUserTempID { get { return _dwUserTempID; } set { _dwUserTempID = value; } }
		/// <summary>
		/// Holds fields in the incoming bytes whose numbers this class does not declare.
		/// protobuf-net stores them here on read and writes them back out on serialization, so
		/// extra fields from a sender survive a read and resend through this class. The field stays
		/// null until something asks for it with createIfMissing set to true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, reachable only through an IExtensible reference.
		/// Extensible.GetExtensionObject creates and stores the holder in extensionObject when it
		/// is null and createIfMissing is true. With false it returns the current value, which may
		/// be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 4. It uses the same three header fields as every class here and adds one nested
	/// message as field 4.
	/// </summary>
	[ProtoContract(Name = @"stAddMapObjectMapScreenUserCmd")]
	[System.Serializable]
	public class stAddMapObjectMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)4;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)4;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Starts null, and DefaultValue(null) keeps a null from being written, so a reader sees
		/// null whenever the sender set no data. Code that reads data must check for null before
		/// touching its members.
		/// </summary>
		private t_MapObjectData _data = null;
		/// <summary>
		/// DataFormat.Default on a message-typed member writes it length-delimited: key 0x22 (field
		/// 4, wire type 2), a varint byte count, and then the nested message's own fields.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_MapObjectData data { get { return _data; } set { _data = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 5. It carries two independent ids, and each one is dropped from the bytes when it
	/// is zero.
	/// </summary>
	[ProtoContract(Name = @"stRemoveMapObjectMapScreenUserCmd")]
	[System.Serializable]
	public class stRemoveMapObjectMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)5;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)5;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Field numbers are local to each class. Field 4 means something different in each message
		/// of this file, so the class chosen for deserialization alone decides how the number is
		/// interpreted.
		/// </summary>
		private uint _dwToUsrTempId;
		[ProtoMember(4, IsRequired = false, Name=@"dwToUsrTempId", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwToUsrTempId { get { return _dwToUsrTempId; } set { _dwToUsrTempId = value; } }
		/// <summary>
		/// In this class the object id is field 5. In stClearObjectOwnerMapScreenUserCmd the same
		/// name is field 4, so bytes of one read into the other put the id in a different member.
		/// </summary>
		private uint _dwMapObjectTempID;
		[ProtoMember(5, IsRequired = false, Name=@"dwMapObjectTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwMapObjectTempID { get { return _dwMapObjectTempID; } set { _dwMapObjectTempID = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 6. Its fields 1 to 4 have the same numbers and types as those of
	/// stNPCHPMapScreenUserCmd, so bytes of either class deserialize into the other without error;
	/// only the chosen class decides which message results.
	/// </summary>
	[ProtoContract(Name = @"stRemoveMapNpcMapScreenUserCmd")]
	[System.Serializable]
	public class stRemoveMapNpcMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)6;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)6;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)6)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// A single uint position value. As with the other ids, 0 is the default and is not
		/// written.
		/// </summary>
		private uint _dwMapNpcDataPosition;
		[ProtoMember(4, IsRequired = false, Name=@"dwMapNpcDataPosition", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwMapNpcDataPosition { get { return _dwMapNpcDataPosition; } set { _dwMapNpcDataPosition = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 8. It pairs the same uint position field as subcommand 6 with a 64-bit HP value
	/// at field 5.
	/// </summary>
	[ProtoContract(Name = @"stNPCHPMapScreenUserCmd")]
	[System.Serializable]
	public class stNPCHPMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)8;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)8;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)8)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private uint _dwMapNpcDataPosition;
		[ProtoMember(4, IsRequired = false, Name=@"dwMapNpcDataPosition", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwMapNpcDataPosition { get { return _dwMapNpcDataPosition; } set { _dwMapNpcDataPosition = value; } }
		/// <summary>
		/// ulong rather than uint, so HP above 4,294,967,295 can be carried. For example,
		/// 5,000,000,000 needs 33 bits, which the varint spreads over five bytes after key 0x28.
		/// </summary>
		private ulong _dwHP;
		/// <summary>
		/// Zero HP is not written. A receiver therefore sees 0 both when HP was sent as 0 and when
		/// field 5 is missing.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"dwHP", DataFormat = DataFormat.TwosComplement), DefaultValue((ulong)default(ulong))]
		public ulong dwHP { get { return _dwHP; } set { _dwHP = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 9. It carries a list of user entries with positions instead of single fields.
	/// </summary>
	[ProtoContract(Name = @"stMapUserDataMapScreenUserCmd")]
	[System.Serializable]
	public class stMapUserDataMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)9;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)9;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)9)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// readonly and created here, so mud is never null and a getter-only property is enough.
		/// protobuf-net reads each repeated field-4 entry and adds it to this existing list. An
		/// empty list writes nothing and reads back empty.
		/// </summary>
		private readonly List<t_MapUserDataPos> _mud = new List<t_MapUserDataPos>();
		/// <summary>
		/// No IsRequired or DefaultValue, since a repeated field has no single default. Each
		/// element is written as its own length-delimited field-4 entry, in list order.
		/// </summary>
		[ProtoMember(4, Name=@"mud", DataFormat = DataFormat.Default)]
		public List<t_MapUserDataPos> mud { get { return _mud; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 10 is built the same way as subcommand 9 around a list, here of t_MapNpcDataPos
	/// entries.
	/// </summary>
	[ProtoContract(Name = @"stMapNpcDataMapScreenUserCmd")]
	[System.Serializable]
	public class stMapNpcDataMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)10;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)10;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)10)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Merging bytes into an instance that already holds entries appends to them rather than
		/// replacing them, because the same list object is reused. An instance reused for several
		/// reads needs this list cleared between them.
		/// </summary>
		private readonly List<t_MapNpcDataPos> _mnd = new List<t_MapNpcDataPos>();
		[ProtoMember(4, Name=@"mnd", DataFormat = DataFormat.Default)]
		public List<t_MapNpcDataPos> mnd { get { return _mnd; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 11, a list of t_MapPetData entries. The same entry type appears singly in
	/// subcommand 17.
	/// </summary>
	[ProtoContract(Name = @"stMapPetDataMapScreenUserCmd")]
	[System.Serializable]
	public class stMapPetDataMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)11;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)11;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)11)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Same pattern as the other lists: created once, never reassigned, filled by Add during
		/// deserialization.
		/// </summary>
		private readonly List<t_MapPetData> _mpd = new List<t_MapPetData>();
		[ProtoMember(4, Name=@"mpd", DataFormat = DataFormat.Default)]
		public List<t_MapPetData> mpd { get { return _mpd; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 12. It carries a kind value, an id and four uint counters, each written only when
	/// nonzero.
	/// </summary>
	[ProtoContract(Name = @"stRTSelectedHpMpPropertyUserCmd")]
	[System.Serializable]
	public class stRTSelectedHpMpPropertyUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)12;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)12;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)12)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Passed through as a number with no range check in this class. 0 is both the default and
		/// what an absent field 4 yields.
		/// </summary>
		private uint _byType;
		[ProtoMember(4, IsRequired = false, Name=@"byType", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint byType { get { return _byType; } set { _byType = value; } }
		/// <summary>
		/// A uint id at field 5. This is the same name and field number as dwTempID in subcommands
		/// 14 and 15.
		/// </summary>
		private uint _dwTempID;
		[ProtoMember(5, IsRequired = false, Name=@"dwTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTempID { get { return _dwTempID; } set { _dwTempID = value; } }
		/// <summary>
		/// uint here, unlike the ulong dwHP of stNPCHPMapScreenUserCmd, so this field holds at most
		/// 4,294,967,295.
		/// </summary>
		private uint _dwHP;
		[ProtoMember(6, IsRequired = false, Name=@"dwHP", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwHP { get { return _dwHP; } set { _dwHP = value; } }
		/// <summary>
		/// Nothing in this class relates dwHP to dwMaxHp, or dwMP to dwMaxMp. A current value
		/// larger than its maximum serializes and deserializes without complaint.
		/// </summary>
		private uint _dwMaxHp;
		[ProtoMember(7, IsRequired = false, Name=@"dwMaxHp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwMaxHp { get { return _dwMaxHp; } set { _dwMaxHp = value; } }
		/// <summary>
		/// Field 8, a uint. A zero value is omitted like the others.
		/// </summary>
		private uint _dwMP;
		[ProtoMember(8, IsRequired = false, Name=@"dwMP", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwMP { get { return _dwMP; } set { _dwMP = value; } }
		/// <summary>
		/// Field 9, the last numbered field. A new field added to this class needs a number not
		/// used above, such as 10.
		/// </summary>
		private uint _dwMaxMp;
		[ProtoMember(9, IsRequired = false, Name=@"dwMaxMp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwMaxMp { get { return _dwMaxMp; } set { _dwMaxMp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 13. It carries one object id, here at field 4.
	/// </summary>
	[ProtoContract(Name = @"stClearObjectOwnerMapScreenUserCmd")]
	[System.Serializable]
	public class stClearObjectOwnerMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)13;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)13;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)13)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Zero is the default, so a message whose id is 0 carries only header fields, and those
		/// are usually omitted as well.
		/// </summary>
		private uint _dwMapObjectTempID;
		[ProtoMember(4, IsRequired = false, Name=@"dwMapObjectTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwMapObjectTempID { get { return _dwMapObjectTempID; } set { _dwMapObjectTempID = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 14. Its field numbers, types and defaults match stClearStateMapScreenUserCmd
	/// exactly. Because byCmd and byParam are normally omitted, the two classes produce identical
	/// bytes for identical values.
	/// </summary>
	[ProtoContract(Name = @"stSetStateMapScreenUserCmd")]
	[System.Serializable]
	public class stSetStateMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)14;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)14;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)14)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// A uint at field 4. The same name and number appear in subcommand 15.
		/// </summary>
		private uint _type;
		[ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint type { get { return _type; } set { _type = value; } }
		/// <summary>
		/// Field 5, a uint id. It is dropped from the bytes when 0.
		/// </summary>
		private uint _dwTempID;
		[ProtoMember(5, IsRequired = false, Name=@"dwTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTempID { get { return _dwTempID; } set { _dwTempID = value; } }
		/// <summary>
		/// Stored in a uint. No range is checked here, so any 32-bit value round-trips unchanged.
		/// </summary>
		private uint _wdState;
		[ProtoMember(6, IsRequired = false, Name=@"wdState", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint wdState { get { return _wdState; } set { _wdState = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 15, the same layout as subcommand 14. Only byParam and SUBTYPE differ, and
	/// byParam normally does not reach the wire.
	/// </summary>
	[ProtoContract(Name = @"stClearStateMapScreenUserCmd")]
	[System.Serializable]
	public class stClearStateMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)15;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)15;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)15)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Field 4 with the same meaning-free default of 0 as in subcommand 14.
		/// </summary>
		private uint _type;
		[ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint type { get { return _type; } set { _type = value; } }
		private uint _dwTempID;
		[ProtoMember(5, IsRequired = false, Name=@"dwTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTempID { get { return _dwTempID; } set { _dwTempID = value; } }
		private uint _wdState;
		[ProtoMember(6, IsRequired = false, Name=@"wdState", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint wdState { get { return _wdState; } set { _wdState = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 17: one pet entry, null unless set.
	/// </summary>
	[ProtoContract(Name = @"stAddMapPetMapScreenUserCmd")]
	[System.Serializable]
	public class stAddMapPetMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)17;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)17;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)17)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// A single t_MapPetData, the same type that subcommand 11 sends as a list. When null,
		/// field 4 is absent from the bytes.
		/// </summary>
		private t_MapPetData _pet = null;
		[ProtoMember(4, IsRequired = false, Name=@"pet", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_MapPetData pet { get { return _pet; } set { _pet = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 18 holds t_MapUserData, while subcommand 19 holds t_MapUserDataPos. Both use
	/// field 4, so the field number alone does not say which nested type the bytes contain.
	/// </summary>
	[ProtoContract(Name = @"stAddUserMapScreenUserCmd")]
	[System.Serializable]
	public class stAddUserMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)18;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)18;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)18)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Null by default and written only when set. A reader must handle a missing entry as null.
		/// </summary>
		private t_MapUserData _data = null;
		[ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_MapUserData data { get { return _data; } set { _data = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 19: one entry of the type that subcommand 9 sends as a list, so the single-user
	/// message and the batch share one entry format.
	/// </summary>
	[ProtoContract(Name = @"stAddUserAndPosMapScreenStateUserCmd")]
	[System.Serializable]
	public class stAddUserAndPosMapScreenStateUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)19;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)19;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)19)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Length-delimited at field 4 like every nested message here. A null value writes nothing.
		/// </summary>
		private t_MapUserDataPos _data = null;
		[ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_MapUserDataPos data { get { return _data; } set { _data = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 20: the single-entry form of the t_MapNpcDataPos type that subcommand 10 lists.
	/// </summary>
	[ProtoContract(Name = @"stAddMapNpcAndPosMapScreenStateUserCmd")]
	[System.Serializable]
	public class stAddMapNpcAndPosMapScreenStateUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)20;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)20;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)20)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Null unless set. On read, it stays null if field 4 is absent.
		/// </summary>
		private t_MapNpcDataPos _data = null;
		[ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_MapNpcDataPos data { get { return _data; } set { _data = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 21: a batch of uint ids in one repeated field.
	/// </summary>
	[ProtoContract(Name = @"stBatchRemoveNpcMapScreenUserCmd")]
	[System.Serializable]
	public class stBatchRemoveNpcMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)21;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)21;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)21)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Non-packed repeated varints: each id carries its own key. The list [300, 5] is written
		/// as 0x20 0xAC 0x02 0x20 0x05. Duplicates are kept and order is preserved, since nothing
		/// here removes repeats.
		/// </summary>
		private readonly List<uint> _id = new List<uint>();
		/// <summary>
		/// Without IsPacked, each element gets its own key byte. Marking the field packed would
		/// change the bytes this class writes.
		/// </summary>
		[ProtoMember(4, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public List<uint> id { get { return _id; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 22, with the same single repeated field as subcommands 21 and 31. Their bytes are
	/// interchangeable, and the class used for deserialization picks the meaning.
	/// </summary>
	[ProtoContract(Name = @"stBatchRemoveUserMapScreenUserCmd")]
	[System.Serializable]
	public class stBatchRemoveUserMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)22;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)22;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)22)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Same encoding as the id list of subcommand 21. An empty list produces no field-4 bytes.
		/// </summary>
		private readonly List<uint> _id = new List<uint>();
		[ProtoMember(4, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public List<uint> id { get { return _id; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 23 carries only the three header fields. With default header values and timestamp
	/// 0, it serializes to zero bytes.
	/// </summary>
	[ProtoContract(Name = @"stDupInfoUserCmd")]
	[System.Serializable]
	public class stDupInfoUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)23;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)23;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)23)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 24, header only, like subcommands 23 and 34. Its payload is empty whenever the
	/// timestamp is 0.
	/// </summary>
	[ProtoContract(Name = @"stEnterDupUserCmd")]
	[System.Serializable]
	public class stEnterDupUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)24;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)24;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)24)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 31: the third class in this file with a single repeated uint field 4.
	/// </summary>
	[ProtoContract(Name = @"stBatchRemoveMapObjectMapScreenUserCmd")]
	[System.Serializable]
	public class stBatchRemoveMapObjectMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)31;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)31;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)31)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Created with the instance and never reassigned. Deserialization adds ids to it in the
		/// order they arrive.
		/// </summary>
		private readonly List<uint> _id = new List<uint>();
		[ProtoMember(4, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public List<uint> id { get { return _id; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 32, a list of t_WayPoint entries. Subcommand 33 sends one entry of the same type.
	/// </summary>
	[ProtoContract(Name = @"stMapWayPointDataMapScreenUserCmd")]
	[System.Serializable]
	public class stMapWayPointDataMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)32;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)32;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)32)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Each waypoint is written as its own length-delimited field-4 entry. An empty list leaves
		/// field 4 out entirely.
		/// </summary>
		private readonly List<t_WayPoint> _wp = new List<t_WayPoint>();
		[ProtoMember(4, Name=@"wp", DataFormat = DataFormat.Default)]
		public List<t_WayPoint> wp { get { return _wp; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 33: a single t_WayPoint under field 4, the same field number the list in
	/// subcommand 32 uses.
	/// </summary>
	[ProtoContract(Name = @"stUpdateWayPointMapScreenUserCmd")]
	[System.Serializable]
	public class stUpdateWayPointMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)33;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)33;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)33)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Null unless set. Bytes of a subcommand-32 message read into this class would give a
		/// single waypoint rather than a list.
		/// </summary>
		private t_WayPoint _wp = null;
		[ProtoMember(4, IsRequired = false, Name=@"wp", DataFormat = DataFormat.Default), DefaultValue(null)]
		public t_WayPoint wp { get { return _wp; } set { _wp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 34, header only. It writes nothing beyond a nonzero timestamp or non-default
	/// header values.
	/// </summary>
	[ProtoContract(Name = @"stUseWayPointMapScreenUserCmd")]
	[System.Serializable]
	public class stUseWayPointMapScreenUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)34;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)34;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)34)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 36. It adds one numeric field to the header.
	/// </summary>
	[ProtoContract(Name = @"stDupDataUserCmd")]
	[System.Serializable]
	public class stDupDataUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)5;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)36;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)5;
		public const byte SUBTYPE = (byte)36;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)36)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// A zero dupType is not written and reads back as 0, so 0 cannot be told apart from
		/// absent.
		/// </summary>
		private uint _dupType;
		[ProtoMember(4, IsRequired = false, Name=@"dupType", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dupType { get { return _dupType; } set { _dupType = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The first of the two classes under command 6. Every header default here is 6 rather than 5.
	/// </summary>
	[ProtoContract(Name = @"stUserMoveMoveUserCmd")]
	[System.Serializable]
	public class stUserMoveMoveUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// 6 here, not 5. The initializer, the byCmd DefaultValue and TYPE all say 6, and they must
		/// keep agreeing for an omitted field 1 to read back as 6.
		/// </summary>
		private uint _byCmd = (byte)6;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)2;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)6;
		public const byte SUBTYPE = (byte)2;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)6)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)2)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// The same name and field number as the id in stRemoveUserMapScreenUserCmd, though under a
		/// different command.
		/// </summary>
		private uint _dwUserTempID;
		[ProtoMember(4, IsRequired = false, Name=@"dwUserTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwUserTempID { get { return _dwUserTempID; } set { _dwUserTempID = value; } }
		/// <summary>
		/// Stored in a uint with no range check, so any 32-bit value round-trips. 0 is omitted.
		/// </summary>
		private uint _byDirect;
		[ProtoMember(5, IsRequired = false, Name=@"byDirect", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint byDirect { get { return _byDirect; } set { _byDirect = value; } }
		/// <summary>
		/// Field 6, a uint. A zero value is not written.
		/// </summary>
		private uint _byStep;
		[ProtoMember(6, IsRequired = false, Name=@"byStep", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint byStep { get { return _byStep; } set { _byStep = value; } }
		/// <summary>
		/// A uint at field 7. A value of 0 reads back identically whether it was sent or left out.
		/// </summary>
		private uint _dwMoveSpeed;
		[ProtoMember(7, IsRequired = false, Name=@"dwMoveSpeed", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwMoveSpeed { get { return _dwMoveSpeed; } set { _dwMoveSpeed = value; } }
		/// <summary>
		/// Coordinates are unsigned, so no negative position can be carried. x and y sit at fields
		/// 8 and 9, toX and toY at 10 and 11, fromx and fromy at 12 and 13. All six keys fit in one
		/// byte because field numbers below 16 do; field 13 gives key 0x68.
		/// </summary>
		private uint _x;
		[ProtoMember(8, IsRequired = false, Name=@"x", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint x { get { return _x; } set { _x = value; } }
		private uint _y;
		[ProtoMember(9, IsRequired = false, Name=@"y", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint y { get { return _y; } set { _y = value; } }
		/// <summary>
		/// Destination coordinates. Nothing in this class checks them against x and y.
		/// </summary>
		private uint _toX;
		[ProtoMember(10, IsRequired = false, Name=@"toX", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint toX { get { return _toX; } set { _toX = value; } }
		private uint _toY;
		[ProtoMember(11, IsRequired = false, Name=@"toY", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint toY { get { return _toY; } set { _toY = value; } }
		/// <summary>
		/// The last field number in this class. A coordinate of 0 is indistinguishable from an
		/// absent one.
		/// </summary>
		private uint _fromx;
		[ProtoMember(12, IsRequired = false, Name=@"fromx", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint fromx { get { return _fromx; } set { _fromx = value; } }
		private uint _fromy;
		[ProtoMember(13, IsRequired = false, Name=@"fromy", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint fromy { get { return _fromy; } set { _fromy = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subcommand 3 of command 6, header only. With a zero timestamp its payload is empty.
	/// </summary>
	[ProtoContract(Name = @"stUserInstantJumpMoveUserCmd")]
	[System.Serializable]
	public class stUserInstantJumpMoveUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// Initializer 6 again, matching TYPE and the byCmd DefaultValue, so the usual message
		/// omits field 1.
		/// </summary>
		private uint _byCmd = (byte)6;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)3;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)6;
		public const byte SUBTYPE = (byte)3;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)6)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
