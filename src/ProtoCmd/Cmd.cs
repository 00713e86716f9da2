/*
 * Defines protobuf-net message contracts that only store field values. Every class puts a command
 * byte, a sub-command byte and a timestamp at wire tags 1 to 3, and its own payload fields at tags
 * 4 and up. Each header value lives in one private field that two properties reach. The cmdVal,
 * paramVal and timestampVal trio has no attributes, while byCmd, byParam and dwTimestamp are the
 * members protobuf-net serializes, so writing through either changes what goes on the wire. Each
 * class also holds a protobuf-net extension object, so fields with tags it does not declare can be
 * kept after a read and written back out.
 */
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
	/// <summary>
	/// Message with command 18 and sub-command 20 whose only payload is byPKMode at tag 4. A new
	/// instance already holds 18 and 20, so a sender only has to fill byPKMode and, if used, the
	/// timestamp.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"stPKModeUserCmd")]
	[global::System.Serializable]
	public class stPKModeUserCmd : global::ProtoBuf.IExtensible, BaseCmd
	{

        /// <summary>
        /// Backing store for both cmdVal and byCmd. The byte cast only shapes the literal: the
        /// field is a uint, so nothing here stops a caller from storing a value above 255.
        /// </summary>
        private uint _byCmd = (byte)18;
		
		/// <summary>
		/// Alias of byCmd with no attribute. protobuf-net writes only members marked ProtoMember on
		/// a ProtoContract, so this property reaches the stream only because it writes the same
		/// field as byCmd.
		/// </summary>
		public uint cmdVal 
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
		
		
        /// <summary>
        /// Starts at 20 so it equals SUBTYPE and the DefaultValue on byParam.
        /// </summary>
        private uint _byParam = (byte)20;
		
		public uint paramVal 
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
		
		private uint _dwTimestamp;
		
		public uint timestampVal 
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
		}


	    /// <summary>
	    /// TYPE and SUBTYPE are compile-time copies of the initial header values, and no field here
	    /// reads them. Changing a command number means editing the constant, the field initializer
	    /// and the DefaultValue together.
	    /// </summary>
	    public const byte TYPE = (byte)18;
	    public const byte SUBTYPE = (byte)20;
		

		
		/// <summary>
		/// When writing, protobuf-net leaves out a field equal to its DefaultValue. A message whose
		/// byCmd is still 18 sends no tag 1, and the reader gets 18 back only because its own
		/// initializer also sets 18. If the initializer and this attribute drift apart, the
		/// receiver sees its initializer value instead of what was sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)18)]
		public uint byCmd
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
		
		/// <summary>
		/// Same default rule as byCmd, with 20 as the value skipped on write.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)20)]
		public uint byParam
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
		
		/// <summary>
		/// Tag 3 in every message here. Its DefaultValue is 0 and the field has no initializer, so
		/// a timestamp left at 0 is never sent and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwTimestamp
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
		}

		private uint _byPKMode;
		/// <summary>
		/// Only payload field of this message, at tag 4. A value of 0 is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"byPKMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint byPKMode
		{
			get { return _byPKMode; }
			set { _byPKMode = value; }
		}
		
		/// <summary>
		/// Created lazily. protobuf-net keeps fields with undeclared tags here, so they survive a
		/// read followed by a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible member that hands off to Extensible.GetExtensionObject. That call
		/// creates extensionObject on first use only when createIfMissing is true, and otherwise
		/// returns whatever is stored, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Command 18, sub-command 9, with three payload fields: dwNpcTempID at tag 4, dwSrcTempID at
	/// tag 5 and bySrc at tag 6. All three start at 0 and stay out of the stream while they are 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"stNpcDeathUserCmd")]
	[global::System.Serializable]
	public class stNpcDeathUserCmd : global::ProtoBuf.IExtensible, BaseCmd
	{
	    private uint _byCmd = (byte)18;
		public uint cmdVal 
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
        /// <summary>
        /// The starting value 9 must stay equal to SUBTYPE and to the DefaultValue on byParam. If
        /// it does not, a default-valued field is skipped on write and read back as something else.
        /// </summary>
        private uint _byParam = (byte)9;
		public uint paramVal 
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
		private uint _dwTimestamp;
		public uint timestampVal 
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
        }


        /// <summary>
        /// TYPE 18 is shared with the other messages before the SceneUserCmd region, so only
        /// SUBTYPE tells them apart: 20, 9, 8, 11 and 6.
        /// </summary>
        public const byte TYPE = (byte)18;
        public const byte SUBTYPE = (byte)9;


		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)18)]
		public uint byCmd
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
		/// <summary>
		/// stUseSkillFlashUserCmd also uses 9 for byParam, so only byCmd, 18 here against 6 there,
		/// separates the two messages.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)9)]
		public uint byParam
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwTimestamp
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
		}
		private uint _dwNpcTempID;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dwNpcTempID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwNpcTempID
		{
			get { return _dwNpcTempID; }
			set { _dwNpcTempID = value; }
		}
		/// <summary>
		/// Tag 5 here, while stRTMagicUserCmd puts dwSrcTempID at tag 9. Tags belong to each
		/// message, so a shared name does not mean a shared field number.
		/// </summary>
		private uint _dwSrcTempID;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dwSrcTempID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwSrcTempID
		{
			get { return _dwSrcTempID; }
			set { _dwSrcTempID = value; }
		}
		private uint _bySrc;
		/// <summary>
		/// A varint below 128 takes one byte after the one-byte tag, and 0 is not written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bySrc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint bySrc
		{
			get { return _bySrc; }
			set { _bySrc = value; }
		}
		/// <summary>
		/// Holds fields this class does not declare, so a read followed by a write passes them
		/// through.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Command 18, sub-command 8, carrying six payload fields at tags 4 to 9, two of them 64-bit.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"stObtainExpUserCmd")]
	[global::System.Serializable]
	public class stObtainExpUserCmd : global::ProtoBuf.IExtensible, BaseCmd
	{
	    private uint _byCmd = (byte)18;
		
		public uint cmdVal 
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
		
		
        /// <summary>
        /// Must match SUBTYPE and the DefaultValue 8 on byParam for the default-skipping rule to
        /// round-trip.
        /// </summary>
        private uint _byParam = (byte)8;
		
		public uint paramVal 
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
		
		private uint _dwTimestamp;
		
		public uint timestampVal 
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
		}


        /// <summary>
        /// Constants only; assigning a different value to byCmd or byParam does not change them.
        /// </summary>
        public const byte TYPE = (byte)18;
        public const byte SUBTYPE = (byte)8;
		

		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)18)]
		public uint byCmd
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)8)]
		public uint byParam
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwTimestamp
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
		}
		private uint _dwTempID;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dwTempID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwTempID
		{
			get { return _dwTempID; }
			set { _dwTempID = value; }
		}
		private uint _reason;
		/// <summary>
		/// reason is at tag 5 in this message but at tag 4 in stObjectHpMpPopUserCmd. Code that
		/// copies between the two must go by property, not by tag number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private uint _byType;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"byType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint byType
		{
			get { return _byType; }
			set { _byType = value; }
		}
		private ulong _exp;
		/// <summary>
		/// 64-bit value written as an unsigned varint. For example, 300 takes two bytes, while
		/// values near ulong.MaxValue take ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((ulong)default(ulong))]
		public ulong exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		private ulong _userExp;
		/// <summary>
		/// Same encoding as exp. As a ulong it can carry totals above uint.MaxValue, which is
		/// 4294967295.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"userExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((ulong)default(ulong))]
		public ulong userExp
		{
			get { return _userExp; }
			set { _userExp = value; }
		}
		private uint _totalExpBuff;
		/// <summary>
		/// Back to a 32-bit field at tag 9. It defaults to 0 and is not sent while 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"totalExpBuff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint totalExpBuff
		{
			get { return _totalExpBuff; }
			set { _totalExpBuff = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Lazily builds the extension store only when protobuf-net asks with createIfMissing set.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Command 18, sub-command 11, with seven payload fields at tags 4 to 10. vChange and dwCur are
	/// 64-bit and the rest are 32-bit.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"stObjectHpMpPopUserCmd")]
	[global::System.Serializable]
	public class stObjectHpMpPopUserCmd : global::ProtoBuf.IExtensible, BaseCmd
	{

        private uint _byCmd = (byte)18;
		
		public uint cmdVal 
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
		
		
        /// <summary>
        /// Initial 11 mirrors SUBTYPE and the byParam DefaultValue. All three must change together.
        /// </summary>
        private uint _byParam = (byte)11;
		
		public uint paramVal 
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
		
		private uint _dwTimestamp;
		
		public uint timestampVal 
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
		}

        public const byte TYPE = (byte)18;
        public const byte SUBTYPE = (byte)11;


        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"byCmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)18)]
		public uint byCmd
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"byParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)11)]
		public uint byParam
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dwTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwTimestamp
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
		}
		private uint _reason;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private uint _dwUserTempID;
		/// <summary>
		/// Tag 5 here, while the same property sits at tag 4 in stRTMagicUserCmd.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dwUserTempID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwUserTempID
		{
			get { return _dwUserTempID; }
			set { _dwUserTempID = value; }
		}
		private uint _byTarget;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"byTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint byTarget
		{
			get { return _byTarget; }
			set { _byTarget = value; }
		}
		private uint _byFontType;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"byFontType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint byFontType
		{
			get { return _byFontType; }
			set { _byFontType = value; }
		}
		private ulong _vChange;
		/// <summary>
		/// Unsigned 64-bit, so it cannot hold a negative number, unlike the signed sdwHP in
		/// stRTMagicUserCmd.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"vChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((ulong)default(ulong))]
		public ulong vChange
		{
			get { return _vChange; }
			set { _vChange = value; }
		}
		private ulong _dwCur;
		/// <summary>
		/// Also an unsigned 64-bit varint, at tag 9.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"dwCur", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((ulong)default(ulong))]
		public ulong dwCur
		{
			get { return _dwCur; }
			set { _dwCur = value; }
		}
		private uint _type;
		/// <summary>
		/// Instance field unrelated to the TYPE constant. C# is case-sensitive, so type and TYPE
		/// are separate members, and only type is serialized, at tag 10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Same lazy extension store as the other messages.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary> 目标指定再次执行技能</summary>
	[global::ProtoBuf.ProtoContract(Name = @"stRTMagicUserCmd")]
	[global::System.Serializable]
	public class stRTMagicUserCmd : global::ProtoBuf.IExtensible, BaseCmd
	{
        /// <summary>
        /// Command 18, sub-command 6. This message has the most payload fields in this document,
        /// ten of them at tags 4 to 13.
        /// </summary>
        private uint _byCmd = (byte)18;
		
		public uint cmdVal 
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
		
		
        /// <summary>
        /// Starts at 6 to match SUBTYPE and the byParam DefaultValue.
        /// </summary>
        private uint _byParam = (byte)6;
		
		public uint paramVal 
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
		
		private uint _dwTimestamp;
		
		public uint timestampVal 
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
		}

		        /// <summary>
		        /// Same constant pair as the initializers above. Keep them in step when
		        /// renumbering.
		        /// </summary>
		        public const byte TYPE = (byte)18;
        public const byte SUBTYPE = (byte)6;


        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"byCmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)18)]
		public uint byCmd
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"byParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)6)]
		public uint byParam
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dwTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwTimestamp
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
		}
		private uint _dwUserTempID;
		/// <summary>
		/// Tag 4 here, tag 5 in stObjectHpMpPopUserCmd.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dwUserTempID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwUserTempID
		{
			get { return _dwUserTempID; }
			set { _dwUserTempID = value; }
		}
		private uint _byTarget;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"byTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint byTarget
		{
			get { return _byTarget; }
			set { _byTarget = value; }
		}
		private uint _byRetcode;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"byRetcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint byRetcode
		{
			get { return _byRetcode; }
			set { _byRetcode = value; }
		}
		private uint _byDirect;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"byDirect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint byDirect
		{
			get { return _byDirect; }
			set { _byDirect = value; }
		}
		private uint _bySrc;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bySrc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint bySrc
		{
			get { return _bySrc; }
			set { _bySrc = value; }
		}
		private uint _dwSrcTempID;
		/// <summary>
		/// Tag 9 here against tag 5 in stNpcDeathUserCmd, even though both carry a dwSrcTempID.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"dwSrcTempID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwSrcTempID
		{
			get { return _dwSrcTempID; }
			set { _dwSrcTempID = value; }
		}
		private uint _skillId;
		/// <summary>
		/// A skill number at tag 10. It defaults to 0, which is never written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}
		private ulong _dwHP;
		/// <summary>
		/// dwHP is unsigned and sdwHP is signed, both 64-bit, so the message can carry one value
		/// that cannot go below zero and one that can.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"dwHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((ulong)default(ulong))]
		public ulong dwHP
		{
			get { return _dwHP; }
			set { _dwHP = value; }
		}
		private long _sdwHP;
		/// <summary>
		/// Signed and written with TwosComplement, which is a plain varint rather than ZigZag. For
		/// example, -1 is sign-extended to 64 bits and takes ten bytes on the wire, while 1 takes
		/// one. Changing the DataFormat changes the bytes, so sender and receiver must agree on it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sdwHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((long)default(long))]
		public long sdwHP
		{
			get { return _sdwHP; }
			set { _sdwHP = value; }
		}
		private uint _byLuck;
		/// <summary>
		/// Last declared tag, 13. A sender using a higher tag ends up in extensionObject on this
		/// side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"byLuck", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint byLuck
		{
			get { return _byLuck; }
			set { _byLuck = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Extension storage for this message, created on demand.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#region SceneUserCmd
	#region 技能闪避
	/// <summary>
	/// Command 6, sub-command 9, inside the SceneUserCmd region. It carries dwUserTempID, a move
	/// speed, a direction, and start and end coordinates at tags 4 to 10.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"stUseSkillFlashUserCmd")]
	[global::System.Serializable]
	public class stUseSkillFlashUserCmd : global::ProtoBuf.IExtensible, BaseCmd
	{

        /// <summary>
        /// 6 here, not 18: the messages in this region use a different command number, which also
        /// matches TYPE and the byCmd DefaultValue.
        /// </summary>
        private uint _byCmd = (byte)6;
		public uint cmdVal 
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
        private uint _byParam = (byte)9;
		public uint paramVal 
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
		private uint _dwTimestamp;
		public uint timestampVal 
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
        }

        /// <summary>
        /// Kept equal to the byCmd and byParam initializers. Changing only the constant leaves the
        /// wire values unchanged.
        /// </summary>
        public const byte TYPE = (byte)6;
        public const byte SUBTYPE = (byte)9;


        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"byCmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)6)]
		public uint byCmd
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"byParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)9)]
		public uint byParam
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dwTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwTimestamp
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
		}
		private uint _dwUserTempID;
		/// <summary>该命令所属用户</summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dwUserTempID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwUserTempID
		{
			get { return _dwUserTempID; }
			set { _dwUserTempID = value; }
		}
		private uint _dwMoveSpeed;
		/// <summary>
		/// Speed at tag 5. It is not sent while 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dwMoveSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwMoveSpeed
		{
			get { return _dwMoveSpeed; }
			set { _dwMoveSpeed = value; }
		}
		private uint _byDirect;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"byDirect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint byDirect
		{
			get { return _byDirect; }
			set { _byDirect = value; }
		}
		private uint _fromX;
		/// <summary>
		/// Coordinates are unsigned, so positions below zero cannot be stored. fromX and fromY are
		/// tags 7 and 8, and toX and toY are tags 9 and 10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fromX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint fromX
		{
			get { return _fromX; }
			set { _fromX = value; }
		}
		private uint _fromY;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fromY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint fromY
		{
			get { return _fromY; }
			set { _fromY = value; }
		}
		/// <summary>
		/// The explicit default(uint) is the same 0 the neighbouring fields get implicitly.
		/// </summary>
		private uint _toX = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"toX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint toX
		{
			get { return _toX; }
			set { _toX = value; }
		}
		private uint _toY;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"toY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint toY
		{
			get { return _toY; }
			set { _toY = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Returns the lazily created store for fields with undeclared tags.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	
	#region NPC移动
	/// <summary>
	/// Command 6, sub-command 5. It carries an NPC id, speed, direction, byStep and a single x and
	/// y position at tags 4 to 9, unlike stUseSkillFlashUserCmd, which sends both a start and an
	/// end point.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"stNpcMoveMoveUserCmd")]
	[global::System.Serializable]
	public class stNpcMoveMoveUserCmd : global::ProtoBuf.IExtensible, BaseCmd
	{
        private uint _byCmd = (byte)6;
		public uint cmdVal 
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}

        /// <summary>
        /// Must stay 5 to match SUBTYPE and the byParam DefaultValue.
        /// </summary>
        private uint _byParam = (byte)5;
		public uint paramVal 
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
		
		private uint _dwTimestamp;
		public uint timestampVal 
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
        }


        /// <summary>
        /// TYPE 6 is shared with stUseSkillFlashUserCmd, and SUBTYPE 5 against 9 separates them.
        /// </summary>
        public const byte TYPE = (byte)6;
        public const byte SUBTYPE = (byte)5;


        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"byCmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)6)]
		public uint byCmd
		{
			get { return _byCmd; }
			set { _byCmd = value; }
		}
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"byParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)5)]
		public uint byParam
		{
			get { return _byParam; }
			set { _byParam = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dwTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwTimestamp
		{
			get { return _dwTimestamp; }
			set { _dwTimestamp = value; }
		}
		private uint _dwNpcTempID;
		/// <summary> 怪物短ID</summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dwNpcTempID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwNpcTempID
		{
			get { return _dwNpcTempID; }
			set { _dwNpcTempID = value; }
		}
		private uint _dwMoveSpeed;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dwMoveSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint dwMoveSpeed
		{
			get { return _dwMoveSpeed; }
			set { _dwMoveSpeed = value; }
		}
		private uint _byDirect;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"byDirect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint byDirect
		{
			get { return _byDirect; }
			set { _byDirect = value; }
		}
		private uint _byStep;
		/// <summary>
		/// Tag 7. Like the other payload fields it defaults to 0 and is omitted while 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"byStep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint byStep
		{
			get { return _byStep; }
			set { _byStep = value; }
		}
		private uint _x;
		/// <summary>
		/// Single position, with x at tag 8 and y at tag 9. Both are skipped when 0, so a reader
		/// sees its own initial 0 for an omitted coordinate.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint x
		{
			get { return _x; }
			set { _x = value; }
		}
		private uint _y;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue((uint)default(uint))]
		public uint y
		{
			get { return _y; }
			set { _y = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// Creates extensionObject on the first call that passes createIfMissing as true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	#endregion
	
}
