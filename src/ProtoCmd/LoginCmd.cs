// Messages of commands 1 and 2 that CommandFactory names; payloads hold the fields the game code uses.
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
	/// <summary>
	/// A message with only the header, for command 1 and sub-code 1. Every message in this file
	/// carries the same three header fields at tags 1 to 3: byCmd, byParam and dwTimestamp. Each
	/// also implements BaseCmd through cmdVal, paramVal and timestampVal. These read and write the
	/// same backing fields as the serialized properties, so a value set through the interface is
	/// the value that gets written.
	/// </summary>
	[ProtoContract(Name = @"stUserVerifyVerCmd")]
	[System.Serializable]
	public class stUserVerifyVerCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// This initializer must match both TYPE and the DefaultValue on byCmd. protobuf-net leaves
		/// out a value equal to its DefaultValue when writing, and it does not apply DefaultValue
		/// when reading. A received message without tag 1 therefore keeps this initializer value.
		/// If the two differed, a sender's value equal to the declared default would arrive as the
		/// initializer value instead.
		/// </summary>
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// The pair of byCmd and byParam, here 1 and 1, is what identifies the message. SUBTYPE
		/// below repeats the sub-code so code can name it without an instance.
		/// </summary>
		private uint _byParam = (byte)1;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		/// <summary>
		/// The timestamp has no initializer, so it starts at zero. With
		/// DefaultValue(default(uint)), a zero timestamp is left out on the wire and reads back as
		/// zero on the other side.
		/// </summary>
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// TYPE and SUBTYPE are compile-time copies of the header defaults. They are bytes while
		/// the header fields are uint, so a value above 255 can be put in the properties but cannot
		/// be expressed by these constants.
		/// </summary>
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)1;
		/// <summary>
		/// TwosComplement makes protobuf-net write the value as a plain varint without zigzag. A
		/// small value such as 1 takes a single byte after the tag.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Holds any tags the contract does not declare, so a message read from a peer with extra
		/// fields can be written back with them intact. It stays null until GetExtensionObject is
		/// called with createIfMissing set to true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so it can only be reached through
		/// IExtensible. Extensible.GetExtensionObject creates the store lazily and assigns it
		/// through the ref argument.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 1, sub-code 2. After the shared header, it carries an account name, a password and a
	/// zone at tags 4 to 6.
	/// </summary>
	[ProtoContract(Name = @"stUserRequestLoginCmd")]
	[System.Serializable]
	public class stUserRequestLoginCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// Same header default as every other command 1 message in this file. Only the sub-code
		/// field below tells them apart.
		/// </summary>
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)2;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)2;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)2)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Starts as an empty string rather than null. With DefaultValue(""), an empty name is not
		/// written, and a receiver that gets no tag 4 also sees an empty string rather than null.
		/// </summary>
		private string _accName = "";
		[ProtoMember(4, IsRequired = false, Name=@"accName", DataFormat = DataFormat.Default), DefaultValue("")]
		public string accName { get { return _accName; } set { _accName = value; } }
		/// <summary>
		/// Uses the same empty-string default as accName, so an unset value and an empty one look
		/// the same after a round trip.
		/// </summary>
		private string _password = "";
		[ProtoMember(5, IsRequired = false, Name=@"password", DataFormat = DataFormat.Default), DefaultValue("")]
		public string password { get { return _password; } set { _password = value; } }
		/// <summary>
		/// Zero is the DefaultValue, so a zone of zero is not written. On receipt it cannot be told
		/// apart from a zone that was never set.
		/// </summary>
		private uint _zone;
		[ProtoMember(6, IsRequired = false, Name=@"zone", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint zone { get { return _zone; } set { _zone = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 1, sub-code 3. That is the value EUSERCMD.USER_CMD_RETURN_LOGIN_FAILED holds, so
	/// code can compare paramVal against that enum member.
	/// </summary>
	[ProtoContract(Name = @"stServerReturnLoginFailedCmd")]
	[System.Serializable]
	public class stServerReturnLoginFailedCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-code 3 must stay in step with SUBTYPE, with the DefaultValue on byParam, and with
		/// the EUSERCMD entry that names it.
		/// </summary>
		private uint _byParam = (byte)3;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)3;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)3)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// LOGIN_RETURN_CODE names the values 1 and 2 for this field. Zero has no name there and
		/// equals the DefaultValue, so it is never written. A failure with code 0 therefore arrives
		/// as a header-only message that reads back as 0.
		/// </summary>
		private uint _byReturnCode;
		[ProtoMember(4, IsRequired = false, Name=@"byReturnCode", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint byReturnCode { get { return _byReturnCode; } set { _byReturnCode = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 1, sub-code 4, matching EUSERCMD.USER_CMD_RETURN_LOGIN_SUCCESS. After the header it
	/// carries six payload fields at tags 4 to 9.
	/// </summary>
	[ProtoContract(Name = @"stServerReturnLoginSuccessCmd")]
	[System.Serializable]
	public class stServerReturnLoginSuccessCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-code 4. SUBTYPE and the DefaultValue on byParam must carry the same number.
		/// </summary>
		private uint _byParam = (byte)4;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)4;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)4)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Held as text. An empty string equals the DefaultValue and is left out when writing.
		/// </summary>
		private string _pstrIP = "";
		[ProtoMember(4, IsRequired = false, Name=@"pstrIP", DataFormat = DataFormat.Default), DefaultValue("")]
		public string pstrIP { get { return _pstrIP; } set { _pstrIP = value; } }
		/// <summary>
		/// The type is uint, so the serializer accepts any 32-bit value here. Zero is left out when
		/// writing and reads back as zero.
		/// </summary>
		private uint _wdPort;
		[ProtoMember(5, IsRequired = false, Name=@"wdPort", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint wdPort { get { return _wdPort; } set { _wdPort = value; } }
		/// <summary>
		/// stPasswdLogonUserCmd also carries loginTempID, at tag 4 rather than tag 6 as here.
		/// </summary>
		private uint _loginTempID;
		[ProtoMember(6, IsRequired = false, Name=@"loginTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint loginTempID { get { return _loginTempID; } set { _loginTempID = value; } }
		/// <summary>
		/// Same name and empty-string default as accName in stUserRequestLoginCmd, but here it sits
		/// at tag 7 instead of 4.
		/// </summary>
		private string _accName = "";
		[ProtoMember(7, IsRequired = false, Name=@"accName", DataFormat = DataFormat.Default), DefaultValue("")]
		public string accName { get { return _accName; } set { _accName = value; } }
		/// <summary>
		/// A zone of zero is not written, the same rule as in the request message.
		/// </summary>
		private uint _zone;
		[ProtoMember(8, IsRequired = false, Name=@"zone", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint zone { get { return _zone; } set { _zone = value; } }
		/// <summary>
		/// Starts as null. Together with DefaultValue(null), a message built without a key writes
		/// no tag 9, and a receiver gets null rather than an empty array. Anything reading key must
		/// handle null.
		/// </summary>
		private byte[] _key = null;
		[ProtoMember(9, IsRequired = false, Name=@"key", DataFormat = DataFormat.Default), DefaultValue(null)]
		public byte[] key { get { return _key; } set { _key = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 1, sub-code 5. It carries loginTempID, accName, zone and key, the same names as
	/// stServerReturnLoginSuccessCmd but at tags 4 to 7 instead of 6 to 9. Values moved between the
	/// two must be copied by property name, never by tag number.
	/// </summary>
	[ProtoContract(Name = @"stPasswdLogonUserCmd")]
	[System.Serializable]
	public class stPasswdLogonUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-code 5, which no EUSERCMD member names. Dispatch on it relies on SUBTYPE or the
		/// literal.
		/// </summary>
		private uint _byParam = (byte)5;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)5;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)5)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Tag 4 here. In stServerReturnLoginSuccessCmd, tag 4 is pstrIP, so bytes from one message
		/// decoded as the other would mix up these fields.
		/// </summary>
		private uint _loginTempID;
		[ProtoMember(4, IsRequired = false, Name=@"loginTempID", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint loginTempID { get { return _loginTempID; } set { _loginTempID = value; } }
		/// <summary>
		/// An empty account name is left out when written and reads back as an empty string.
		/// </summary>
		private string _accName = "";
		[ProtoMember(5, IsRequired = false, Name=@"accName", DataFormat = DataFormat.Default), DefaultValue("")]
		public string accName { get { return _accName; } set { _accName = value; } }
		/// <summary>
		/// Zero is the default and is not written.
		/// </summary>
		private uint _zone;
		[ProtoMember(6, IsRequired = false, Name=@"zone", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint zone { get { return _zone; } set { _zone = value; } }
		/// <summary>
		/// Null until set, and a null key writes nothing. Readers get null, not an empty array,
		/// when tag 7 is absent.
		/// </summary>
		private byte[] _key = null;
		[ProtoMember(7, IsRequired = false, Name=@"key", DataFormat = DataFormat.Default), DefaultValue(null)]
		public byte[] key { get { return _key; } set { _key = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 1, sub-code 6, matching EUSERCMD.USER_CMD_GATE_LOGIN_FAILED. It has the same layout
	/// as stServerReturnLoginFailedCmd, a return code at tag 4, and differs only in the sub-code.
	/// EUSERCMD also gives 6 to USER_CMD_RETURN_MAGIC_DAMAGE, so the command value is needed as
	/// well to tell the meanings apart.
	/// </summary>
	[ProtoContract(Name = @"stGateReturnLoginFailedCmd")]
	[System.Serializable]
	public class stGateReturnLoginFailedCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-code 6. It must agree with SUBTYPE and the byParam DefaultValue, as in each message
		/// here.
		/// </summary>
		private uint _byParam = (byte)6;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)6;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)6)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// A return code of zero equals the DefaultValue and is not written, so that failure
		/// carries only the header.
		/// </summary>
		private uint _byReturnCode;
		[ProtoMember(4, IsRequired = false, Name=@"byReturnCode", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint byReturnCode { get { return _byReturnCode; } set { _byReturnCode = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 1, sub-code 11, matching EUSERCMD.USER_CMD_KICKOUT_USER. EUSERCMD also assigns 11 to
	/// USER_CMD_OBJECT_PLR, so byParam alone cannot pick between them; byCmd must be checked too.
	/// </summary>
	[ProtoContract(Name = @"stKickOutUserCmd")]
	[System.Serializable]
	public class stKickOutUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-code 11 is kept in three places in this class: here, in SUBTYPE and in the byParam
		/// DefaultValue.
		/// </summary>
		private uint _byParam = (byte)11;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)11;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)11)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		/// <summary>
		/// Zero is left out when written, so a kick with reason 0 carries only the header fields.
		/// </summary>
		private uint _reason;
		[ProtoMember(4, IsRequired = false, Name=@"reason", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint reason { get { return _reason; } set { _reason = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 1, sub-code 30. It has only the header, and no payload field follows tag 3, so the
	/// sub-code is the whole content of the message.
	/// </summary>
	[ProtoContract(Name = @"stMobileLoginUserCmd")]
	[System.Serializable]
	public class stMobileLoginUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-code 30. The classes after this one use sub-codes 32 to 39.
		/// </summary>
		private uint _byParam = (byte)30;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)30;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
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
	/// Command 1, sub-code 32. It has only the header and the same layout as stMobileLoginUserCmd;
	/// only the sub-code differs.
	/// </summary>
	[ProtoContract(Name = @"stMkMobileLoginUserCmd")]
	[System.Serializable]
	public class stMkMobileLoginUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-code 32. This is the only value that tells this message apart from the other
		/// header-only login messages.
		/// </summary>
		private uint _byParam = (byte)32;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)32;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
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
	/// Command 1, sub-code 33. It has only the header.
	/// </summary>
	[ProtoContract(Name = @"stMkjhMobileLoginUserCmd")]
	[System.Serializable]
	public class stMkjhMobileLoginUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-code 33. It must match SUBTYPE and the byParam DefaultValue.
		/// </summary>
		private uint _byParam = (byte)33;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)33;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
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
	/// Command 1, sub-code 34. It has only the header.
	/// </summary>
	[ProtoContract(Name = @"stBnMobileLoginUserCmd")]
	[System.Serializable]
	public class stBnMobileLoginUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)34;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)34;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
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
	/// Command 1, sub-code 35, one above stBnMobileLoginUserCmd. It too has no payload beyond the
	/// header.
	/// </summary>
	[ProtoContract(Name = @"stBnMobileLoginRetUserCmd")]
	[System.Serializable]
	public class stBnMobileLoginRetUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-code 35. If this message gains payload fields, they would start at tag 4, as in the
		/// other classes here.
		/// </summary>
		private uint _byParam = (byte)35;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)35;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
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
	/// Command 1, sub-code 36. It has only the header.
	/// </summary>
	[ProtoContract(Name = @"stMkjhex1MobileLoginUserCmd")]
	[System.Serializable]
	public class stMkjhex1MobileLoginUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)36;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)36;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)36)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 1, sub-code 37. It has only the header.
	/// </summary>
	[ProtoContract(Name = @"stCs9377MobileLoginUserCmd")]
	[System.Serializable]
	public class stCs9377MobileLoginUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)37;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)37;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)37)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 1, sub-code 38. It has only the header.
	/// </summary>
	[ProtoContract(Name = @"stLnMobileLoginUserCmd")]
	[System.Serializable]
	public class stLnMobileLoginUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)38;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)38;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)38)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 1, sub-code 39, the highest sub-code in this file. It has only the header.
	/// </summary>
	[ProtoContract(Name = @"stMkjhAndrMobileLoginUserCmd")]
	[System.Serializable]
	public class stMkjhAndrMobileLoginUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)1;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-code 39. Like the others, it must agree with SUBTYPE and the byParam DefaultValue.
		/// </summary>
		private uint _byParam = (byte)39;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)1;
		public const byte SUBTYPE = (byte)39;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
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
	/// Command 2, sub-code 1. It is the first of three header-only messages under command 2, which
	/// differ only in byParam: 1, 2 and 3.
	/// </summary>
	[ProtoContract(Name = @"stGameTimeTimerUserCmd")]
	[System.Serializable]
	public class stGameTimeTimerUserCmd : IExtensible, BaseCmd
	{
		/// <summary>
		/// byCmd defaults to 2 here, unlike the 1 used by each message above. TYPE and the byCmd
		/// DefaultValue carry the same 2, and all three must change together.
		/// </summary>
		private uint _byCmd = (byte)2;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		private uint _byParam = (byte)1;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)2;
		public const byte SUBTYPE = (byte)1;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)2)]
		public uint byCmd { get { return _byCmd; } set { _byCmd = value; } }
		[ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)1)]
		public uint byParam { get { return _byParam; } set { _byParam = value; } }
		/// <summary>
		/// A zero timestamp is left out, as in every header. Any timing value this message carries
		/// lives only in this field.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)default(uint))]
		public uint dwTimestamp { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Command 2, sub-code 2. It has only the header.
	/// </summary>
	[ProtoContract(Name = @"stRequestUserGameTimeTimerUserCmd")]
	[System.Serializable]
	public class stRequestUserGameTimeTimerUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)2;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Both header values are 2. A zero in either one would be written, since neither equals
		/// its DefaultValue of 2.
		/// </summary>
		private uint _byParam = (byte)2;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)2;
		public const byte SUBTYPE = (byte)2;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)2)]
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
	/// Command 2, sub-code 3. It has only the header, and its layout is identical to the two
	/// command 2 messages before it.
	/// </summary>
	[ProtoContract(Name = @"stUserGameTimeTimerUserCmd")]
	[System.Serializable]
	public class stUserGameTimeTimerUserCmd : IExtensible, BaseCmd
	{
		private uint _byCmd = (byte)2;
		public uint cmdVal { get { return _byCmd; } set { _byCmd = value; } }
		/// <summary>
		/// Sub-code 3. The same number in EUSERCMD means USER_CMD_RETURN_LOGIN_FAILED, which
		/// belongs to command 1, so matching on byParam alone would confuse the two.
		/// </summary>
		private uint _byParam = (byte)3;
		public uint paramVal { get { return _byParam; } set { _byParam = value; } }
		private uint _dwTimestamp;
		public uint timestampVal { get { return _dwTimestamp; } set { _dwTimestamp = value; } }
		public const byte TYPE = (byte)2;
		public const byte SUBTYPE = (byte)3;
		[ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)2)]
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
