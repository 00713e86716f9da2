// Messages of commands 14 to 65 that CommandFactory names; payloads hold the fields the game code uses.
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
	/// <summary>
	/// A message made of the header fields only. With a zero timestamp, a fresh instance encodes to
	/// no field bytes at all, because protobuf-net skips each member whose value equals its
	/// DefaultValue. The receiver still sees 14 and 1, because the field initializers run before
	/// deserialization fills anything in. The Name given to ProtoContract only sets the message
	/// name used by the contract. Serializable is a separate marker for .NET's formatter-based
	/// serializers.
	/// </summary>
	[ProtoContract(Name = @"stChannelChatUserCmd")]
	[System.Serializable]
	public class stChannelChatUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// Backing field shared by cmdVal and byCmd, so a write through either property is seen by
		/// the other. The byte cast only keeps the literal within 0..255, and the value widens to
		/// uint unchanged.
		/// </summary>
		private uint _byCmd = (byte)14;
		/// <summary>
		/// This property has no ProtoMember attribute, so it adds nothing to the wire. It reads and
		/// writes the same field as byCmd. BaseCmd follows IExtensible in the base list, so it must
		/// be an interface.
		/// </summary>
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Shared by paramVal and byParam. For example, setting paramVal to 2 makes byParam 2. That
		/// value no longer equals DefaultValue 1, so it is written as tag 2.
		/// </summary>
		private uint _byParam = (byte)1;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		/// <summary>
		/// Zero until a caller sets it. Zero is also its DefaultValue, so an unset timestamp is
		/// left out of the encoded message entirely.
		/// </summary>
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Compile-time copies of the initial header values, usable for matching an incoming header
		/// without an instance. They do not follow later writes to byCmd or byParam, so an instance
		/// whose fields were changed no longer matches its own TYPE and SUBTYPE.
		/// </summary>
		public const byte TYPE = (byte)14;
		public const byte SUBTYPE = (byte)1;
		/// <summary>
		/// Tag 1 on the wire. TwosComplement on a uint is plain varint encoding, so 14 takes one
		/// byte after the key, and so does any value up to 127.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)14)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		/// <summary>
		/// The timestamp can need up to five varint bytes: 127 fits in one, 128 needs two, and
		/// values near the top of the 32-bit range need five.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Holds fields read from the wire that this contract does not declare, so they are written
		/// back out when the message is serialized again.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// An explicit interface implementation, so it is reachable only through an IExtensible
		/// reference. Extensible.GetExtensionObject creates the store on first use when
		/// createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Shares TYPE 17 with stMobileChargeBeginReturnUserCmd, and only byParam tells the two apart:
	/// 32 here and 33 there. Dispatch must therefore check both header values, not the command byte
	/// alone.
	/// </summary>
	[ProtoContract(Name = @"stMobileChargeBeginUserCmd")]
	[System.Serializable]
	public class stMobileChargeBeginUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// Initial header for a new instance. If a received message omits field 1 or 2, these
		/// values remain, since a sender holding the default writes nothing for it.
		/// </summary>
		private uint _byCmd = (byte)17;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)32;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)17;
		public const byte SUBTYPE = (byte)32;
		/// <summary>
		/// DefaultValue must stay equal to the field initializer. If they diverged, a sender
		/// holding the attribute value would omit the field, and the receiver would read back the
		/// initializer value instead.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)17)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)32)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// A header-only reply under TYPE 17. With a zero timestamp its encoded body is empty, and the
	/// receiver rebuilds 17 and 33 from the initializers rather than from the bytes.
	/// </summary>
	[ProtoContract(Name = @"stMobileChargeBeginReturnUserCmd")]
	[System.Serializable]
	public class stMobileChargeBeginReturnUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)17;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)33;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)17;
		public const byte SUBTYPE = (byte)33;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)17)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)33)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries three payload fields after the header, tags 4 to 6. Each defaults to 0 and is
	/// omitted when 0, so a receiver cannot tell an explicit zero from a field that was never sent.
	/// </summary>
	[ProtoContract(Name = @"stAttackMagicUserCmd")]
	[System.Serializable]
	public class stAttackMagicUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)18;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)5;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)18;
		public const byte SUBTYPE = (byte)5;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)18)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Tag 4. A skillId of 300 encodes as a two-byte varint after its key, while one below 128
		/// takes a single byte.
		/// </summary>
		private uint _skillId;
		[ProtoMember(4, IsRequired = false, Name=@"skillId", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint skillId { get { return _skillId; } set { _skillId = value; } }
		/// <summary>
		/// Tag 5. It is an unsigned 32-bit value, so ids up to 4294967295 round-trip, and zero is
		/// dropped from the wire like the other defaults.
		/// </summary>
		private uint _dwTargetTempID;
		[ProtoMember(5, IsRequired = false, Name=@"dwTargetTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTargetTempID { get { return _dwTargetTempID; } set { _dwTargetTempID = value; } }
		/// <summary>
		/// Declared uint, so nothing here holds it to one byte despite the prefix. A value such as
		/// 300 encodes and decodes unchanged.
		/// </summary>
		private uint _byTarget;
		[ProtoMember(6, IsRequired = false, Name=@"byTarget", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint byTarget { get { return _byTarget; } set { _byTarget = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Subtype 7 also appears under TYPE 49 for stRideHorseCmd, so SUBTYPE alone does not identify
	/// a message. Only the pair (18, 7) does.
	/// </summary>
	[ProtoContract(Name = @"stBackOffMagicUserCmd")]
	[System.Serializable]
	public class stBackOffMagicUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)18;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)7;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)18;
		public const byte SUBTYPE = (byte)7;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)18)]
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
	/// Reuses tag 4 for skillId, as stAttackMagicUserCmd does. Tag numbers are scoped to each
	/// contract, so the two do not clash, but the bytes decode as intended only with the matching
	/// type chosen from the header.
	/// </summary>
	[ProtoContract(Name = @"stMagicFailUserCmd")]
	[System.Serializable]
	public class stMagicFailUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)18;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)29;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)18;
		public const byte SUBTYPE = (byte)29;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)18)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)29)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// A zero skillId is omitted, so a receiver reading this message with nothing at tag 4 gets
		/// 0 from the field's default.
		/// </summary>
		private uint _skillId;
		[ProtoMember(4, IsRequired = false, Name=@"skillId", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint skillId { get { return _skillId; } set { _skillId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The fourth message under TYPE 18 here, with subtype 30. It carries only the header and
	/// timestamp.
	/// </summary>
	[ProtoContract(Name = @"stMagicPkStatusUserCmd")]
	[System.Serializable]
	public class stMagicPkStatusUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// The initializer and the DefaultValue on byCmd below both say 18. Together they keep the
		/// command byte off the wire for an unchanged instance.
		/// </summary>
		private uint _byCmd = (byte)18;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)30;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)18;
		public const byte SUBTYPE = (byte)30;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)18)]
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
	/// Header only, with TYPE 24 and subtype 1. Decoding one therefore yields no data beyond the
	/// command pair and the timestamp.
	/// </summary>
	[ProtoContract(Name = @"stUserInfoUserCmd")]
	[System.Serializable]
	public class stUserInfoUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// Changing this literal without changing TYPE and the DefaultValue below would make all
		/// three disagree, as described for the other messages.
		/// </summary>
		private uint _byCmd = (byte)24;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)1;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)24;
		public const byte SUBTYPE = (byte)1;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)24)]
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
	/// Header only, under TYPE 25 with subtype 10. No other message here uses TYPE 25, but its
	/// subtype must still be checked.
	/// </summary>
	[ProtoContract(Name = @"stRelationFriendApplyDelUserCmd")]
	[System.Serializable]
	public class stRelationFriendApplyDelUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// Like every header field here, its value is widened from a byte literal, so it fits in
		/// one varint byte on the wire when written.
		/// </summary>
		private uint _byCmd = (byte)25;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)10;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)25;
		public const byte SUBTYPE = (byte)10;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)25)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)10)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Pairs with stUnrideHorseCmd under TYPE 49, with subtypes 7 and 8. Both are header-only, so
	/// the subtype is their only distinguishing content.
	/// </summary>
	[ProtoContract(Name = @"stRideHorseCmd")]
	[System.Serializable]
	public class stRideHorseCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// The command byte 49 fits in a single varint byte when written. It is not written at all
		/// while it equals its DefaultValue.
		/// </summary>
		private uint _byCmd = (byte)49;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)7;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)49;
		public const byte SUBTYPE = (byte)7;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)49)]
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
	/// The counterpart of stRideHorseCmd, differing only in byParam: 8 instead of 7.
	/// </summary>
	[ProtoContract(Name = @"stUnrideHorseCmd")]
	[System.Serializable]
	public class stUnrideHorseCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// Setting cmdVal here also changes byCmd, since both read this field. TYPE stays 49
		/// regardless.
		/// </summary>
		private uint _byCmd = (byte)49;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)8;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)49;
		public const byte SUBTYPE = (byte)8;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)49)]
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
	/// TYPE 65 with subtype 1. It shares the command byte with stClientLogUserCmd, which uses
	/// subtype 2.
	/// </summary>
	[ProtoContract(Name = @"stBiForwordBeginUserCmd")]
	[System.Serializable]
	public class stBiForwordBeginUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// As in every class here, these initial values equal the DefaultValue attributes. That
		/// equality is what lets an unchanged header travel as zero bytes.
		/// </summary>
		private uint _byCmd = (byte)65;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)1;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)65;
		public const byte SUBTYPE = (byte)1;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)65)]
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
	/// The last message under TYPE 65, with subtype 2. Like most classes here it is header-only, so
	/// an instance holds only the command pair, the timestamp and any unknown fields kept in
	/// extensionObject.
	/// </summary>
	[ProtoContract(Name = @"stClientLogUserCmd")]
	[System.Serializable]
	public class stClientLogUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// A new instance starts with command byte 65. Only byParam 2 separates it from
		/// stBiForwordBeginUserCmd.
		/// </summary>
		private uint _byCmd = (byte)65;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)2;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)65;
		public const byte SUBTYPE = (byte)2;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)65)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)2)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Unknown fields that arrive with this message are kept here across a read and a later
		/// write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
