/*
 * Holds one snapshot of camera recording status and storage location as a Protocol Buffers
 * message, and converts it to and from the binary wire format. Properties write straight to
 * private fields, and every other member reads those same fields. Serialization goes through
 * CalculateSize and InternalWriteTo, which must agree byte for byte, and parsing goes through
 * InternalMergeFrom. Fields left at their default values are neither written nor hashed, and
 * merging from another message never copies them. Tags the parser does not recognise are kept in
 * an unknown-field set and written back out after the known fields.
 */
using Google.Protobuf;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
namespace Velvivik.Protocol.Protobuf
{
    /// <summary>
    /// Recording status for the main, guest-port and multibeam cameras plus the storage location.
    /// Frame rates use field numbers 7 to 9 and the location uses 10, so wire order differs from
    /// property order.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class RecordState : IMessage<RecordState>, pb::IBufferMessage
    {
        /// <summary>
        /// Stays null until parsing, merging or cloning supplies an unrecognised field, so every
        /// reader of this field checks for null first.
        /// </summary>
        private UnknownFieldSet _unknownFields;
        private bool mainIsRecording_;
        private int mainSeconds_;
        private float mainFps_;
        private bool guestportIsRecording_;
        private int guestportSeconds_;
        private float guestportFps_;
        private bool multibeamIsRecording_;
        private int multibeamSeconds_;
        private float multibeamFps_;
        private global::Velvivik.Protocol.Protobuf.StorageLocation storageLocation_;

        /// <summary>
        /// Field numbers are part of the wire format. Changing one breaks compatibility with peers
        /// that use the existing numbers.
        /// </summary>
        public const int MainIsRecordingFieldNumber = 1;
        /// <summary>
        /// The constants are declared in property order rather than numeric order. The parsing and
        /// writing code uses literal tag numbers and not these constants, so editing a constant
        /// here leaves the wire format unchanged.
        /// </summary>
        public const int MainSecondsFieldNumber = 2;
        public const int MainFpsFieldNumber = 7;
        public const int GuestportIsRecordingFieldNumber = 3;
        public const int GuestportSecondsFieldNumber = 4;
        public const int GuestportFpsFieldNumber = 8;
        public const int MultibeamIsRecordingFieldNumber = 5;
        public const int MultibeamSecondsFieldNumber = 6;
        public const int MultibeamFpsFieldNumber = 9;
        public const int StorageLocationFieldNumber = 10;

        /// <summary>
        /// Each property assigns its backing field with no validation or change tracking. Negative
        /// seconds and NaN or infinite frame rates are stored as given, and any non-default value
        /// is serialized.
        /// </summary>
        public bool MainIsRecording
        {
            get { return mainIsRecording_; }
            set
            {
                mainIsRecording_ = value;
            }
        }

        public int MainSeconds
        {
            get { return mainSeconds_; }
            set
            {
                mainSeconds_ = value;
            }
        }

        public float MainFps
        {
            get { return mainFps_; }
            set
            {
                mainFps_ = value;
            }
        }

        public bool GuestportIsRecording
        {
            get { return guestportIsRecording_; }
            set
            {
                guestportIsRecording_ = value;
            }
        }

        public int GuestportSeconds
        {
            get { return guestportSeconds_; }
            set
            {
                guestportSeconds_ = value;
            }
        }

        public float GuestportFps
        {
            get { return guestportFps_; }
            set
            {
                guestportFps_ = value;
            }
        }

        public bool MultibeamIsRecording
        {
            get { return multibeamIsRecording_; }
            set
            {
                multibeamIsRecording_ = value;
            }
        }

        public int MultibeamSeconds
        {
            get { return multibeamSeconds_; }
            set
            {
                multibeamSeconds_ = value;
            }
        }

        public float MultibeamFps
        {
            get { return multibeamFps_; }
            set
            {
                multibeamFps_ = value;
            }
        }

        /// <summary>
        /// Any integer cast to the enum type is accepted, including numbers that match none of its
        /// named members.
        /// </summary>
        public StorageLocation StorageLocation
        {
            get { return storageLocation_; }
            set
            {
                storageLocation_ = value;
            }
        }

        /// <summary>
        /// The factory gives the parser a new empty instance, and the parser then fills it from the
        /// input.
        /// </summary>
        private static readonly MessageParser<RecordState> _parser = new MessageParser<RecordState>(() => new RecordState());

		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public static MessageParser<RecordState> Parser { get { return _parser; } }
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
		{
			// The index must match this message's position among the message types in the
			// generated file descriptor.
			get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[21]; }
		}
		
		/// <summary>
		/// The explicit interface member returns the static Descriptor, so code that only sees
		/// IMessage gets the same descriptor.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
		{
			get { return Descriptor; }
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public RecordState()
		{
		}
	
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public RecordState(RecordState other) : this()
		{
			// These setters do no checks, so the copy holds exactly the source values, including
			// NaN frame rates and unnamed location numbers.
			MainIsRecording = other.MainIsRecording;
			MainSeconds = other.MainSeconds;
			MainFps = other.MainFps;
			GuestportIsRecording = other.GuestportIsRecording;
			GuestportSeconds = other.GuestportSeconds;
			GuestportFps = other.GuestportFps;
			MultibeamIsRecording = other.MultibeamIsRecording;
			MultibeamSeconds = other.MultibeamSeconds;
			MultibeamFps = other.MultibeamFps;
			// StorageLocation is an enum, so assignment copies the value. Unknown fields get their
			// own clone.
			StorageLocation = other.StorageLocation;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public RecordState Clone()
		{
			return new RecordState(this);
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public override bool Equals(object other) {
		  // An argument that is not a RecordState becomes null through the 'as' cast, and the
		  // typed overload then returns false.
		  return Equals(other as RecordState);
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public bool Equals(RecordState other) {
		  if (ReferenceEquals(other, null)) {
			return false;
		  }
		  if (ReferenceEquals(other, this)) {
			return true;
		  }
		  // Comparison stops at the first field that differs. Scalars use != and frame rates use
		  // bitwise comparison.
		  if (MainIsRecording != other.MainIsRecording) return false;
		  if (MainSeconds != other.MainSeconds) return false;
		  // Frame rates are compared by bit pattern, so NaN equals NaN here, unlike with the ==
		  // operator.
		  if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MainFps, other.MainFps)) return false;
		  if (GuestportIsRecording != other.GuestportIsRecording) return false;
		  if (GuestportSeconds != other.GuestportSeconds) return false;
		  if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GuestportFps, other.GuestportFps)) return false;
		  if (MultibeamIsRecording != other.MultibeamIsRecording) return false;
		  if (MultibeamSeconds != other.MultibeamSeconds) return false;
		  if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MultibeamFps, other.MultibeamFps)) return false;
		  if (StorageLocation != other.StorageLocation) return false;
		  // The static object.Equals treats two null unknown-field sets as equal, and treats one
		  // null set against a non-null set as unequal.
		  return Equals(_unknownFields, other._unknownFields);
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public override int GetHashCode() {
		  // Each non-default field XORs its hash into a seed of 1. Fields left at their default
		  // add nothing, so a message with every field at its default hashes to 1 when it has no
		  // unknown fields.
		  int hash = 1;
		  if (MainIsRecording != false) hash ^= MainIsRecording.GetHashCode();
		  if (MainSeconds != 0) hash ^= MainSeconds.GetHashCode();
		  if (MainFps != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MainFps);
		  if (GuestportIsRecording != false) hash ^= GuestportIsRecording.GetHashCode();
		  if (GuestportSeconds != 0) hash ^= GuestportSeconds.GetHashCode();
		  if (GuestportFps != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GuestportFps);
		  if (MultibeamIsRecording != false) hash ^= MultibeamIsRecording.GetHashCode();
		  if (MultibeamSeconds != 0) hash ^= MultibeamSeconds.GetHashCode();
		  if (MultibeamFps != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MultibeamFps);
		  if (StorageLocation != global::Velvivik.Protocol.Protobuf.StorageLocation.Unspecified) hash ^= StorageLocation.GetHashCode();
		  if (_unknownFields != null) {
			hash ^= _unknownFields.GetHashCode();
		  }
			return hash;
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public override string ToString() {
		  // Produces a JSON rendering of the message, which is also what the debugger shows
		  // through DebuggerDisplay.
		  return pb::JsonFormatter.ToDiagnosticString(this);
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public void WriteTo(pb::CodedOutputStream output) {
		  // WriteRawMessage sends the write to InternalWriteTo. Callers that prefix the message
		  // with its length depend on CalculateSize returning exactly the number of bytes written
		  // here.
		  output.WriteRawMessage(this);
		}
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
		  // Fields are written in field-number order: 1 to 6, then the frame rates 7 to 9, then
		  // 10. Default values (false, 0, 0F, Unspecified) are skipped.
		  if (MainIsRecording != false) {
			// Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8. Tags 16, 24, 32, 40 and
			// 48 follow the same rule for fields 2 to 6.
			output.WriteRawTag(8);
			output.WriteBool(MainIsRecording);
		  }
		  if (MainSeconds != 0) {
			output.WriteRawTag(16);
			output.WriteInt32(MainSeconds);
		  }
		  if (GuestportIsRecording != false) {
			output.WriteRawTag(24);
			output.WriteBool(GuestportIsRecording);
		  }
		  if (GuestportSeconds != 0) {
			output.WriteRawTag(32);
			output.WriteInt32(GuestportSeconds);
		  }
		  if (MultibeamIsRecording != false) {
			output.WriteRawTag(40);
			output.WriteBool(MultibeamIsRecording);
		  }
		  if (MultibeamSeconds != 0) {
			output.WriteRawTag(48);
			output.WriteInt32(MultibeamSeconds);
		  }
		  if (MainFps != 0F) {
			// Tag 61 is field 7 with wire type 5 (fixed 32-bit): 7 << 3 | 5 = 61. Tags 69 and 77
			// follow the same rule for fields 8 and 9.
			output.WriteRawTag(61);
			output.WriteFloat(MainFps);
		  }
		  if (GuestportFps != 0F) {
			output.WriteRawTag(69);
			output.WriteFloat(GuestportFps);
		  }
		  if (MultibeamFps != 0F) {
			output.WriteRawTag(77);
			output.WriteFloat(MultibeamFps);
		  }
		  if (StorageLocation != global::Velvivik.Protocol.Protobuf.StorageLocation.Unspecified) {
			// Tag 80 is field 10 with wire type 0: 10 << 3 | 0 = 80.
			output.WriteRawTag(80);
			output.WriteEnum((int) StorageLocation);
		  }
		  // Unknown fields always come after the known ones. A round trip can therefore move them
		  // relative to the known fields, but it keeps their contents.
		  if (_unknownFields != null) {
			_unknownFields.WriteTo(ref output);
		  }
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public int CalculateSize() {
		  // Each present field adds one tag byte plus its value size. Example: MainIsRecording
		  // true, MainSeconds 300, MainFps 30F and a location numbered below 128 give 2 + 3 + 5 +
		  // 2 = 12 bytes.
		  int size = 0;
		  if (MainIsRecording != false) {
			// A bool always takes one tag byte and one value byte.
			size += 1 + 1;
		  }
		  if (MainSeconds != 0) {
			// A negative int32 is encoded as a 10-byte varint, so negative seconds cost 11 bytes.
			// A value of 300 costs 3.
			size += 1 + pb::CodedOutputStream.ComputeInt32Size(MainSeconds);
		  }
		  if (MainFps != 0F) {
			// A float always takes four bytes after the one-byte tag, whatever its value.
			size += 1 + 4;
		  }
		  if (GuestportIsRecording != false) {
			size += 1 + 1;
		  }
		  if (GuestportSeconds != 0) {
			size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuestportSeconds);
		  }
		  if (GuestportFps != 0F) {
			size += 1 + 4;
		  }
		  if (MultibeamIsRecording != false) {
			size += 1 + 1;
		  }
		  if (MultibeamSeconds != 0) {
			size += 1 + pb::CodedOutputStream.ComputeInt32Size(MultibeamSeconds);
		  }
		  if (MultibeamFps != 0F) {
			size += 1 + 4;
		  }
		  if (StorageLocation != global::Velvivik.Protocol.Protobuf.StorageLocation.Unspecified) {
			// Enums are sized as int32 varints, so a negative enum number costs ten value bytes,
			// the same as a negative int32.
			size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StorageLocation);
		  }
		  if (_unknownFields != null) {
			// Any change to the field checks or tags in InternalWriteTo must be matched here, or
			// the length written for this message will not match its bytes.
			size += _unknownFields.CalculateSize();
		  }
		  return size;
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public void MergeFrom(RecordState other) {
		  // A null source is ignored, so merging null leaves this message unchanged.
		  if (other == null) {
			return;
		  }
		  // Only non-default source values are copied. A merge can set a recording flag to true
		  // but never back to false, and it cannot reset seconds, rates or location to their
		  // defaults.
		  if (other.MainIsRecording != false) {
			MainIsRecording = other.MainIsRecording;
		  }
		  if (other.MainSeconds != 0) {
			MainSeconds = other.MainSeconds;
		  }
		  if (other.MainFps != 0F) {
			MainFps = other.MainFps;
		  }
		  if (other.GuestportIsRecording != false) {
			GuestportIsRecording = other.GuestportIsRecording;
		  }
		  if (other.GuestportSeconds != 0) {
			GuestportSeconds = other.GuestportSeconds;
		  }
		  if (other.GuestportFps != 0F) {
			GuestportFps = other.GuestportFps;
		  }
		  if (other.MultibeamIsRecording != false) {
			MultibeamIsRecording = other.MultibeamIsRecording;
		  }
		  if (other.MultibeamSeconds != 0) {
			MultibeamSeconds = other.MultibeamSeconds;
		  }
		  if (other.MultibeamFps != 0F) {
			MultibeamFps = other.MultibeamFps;
		  }
		  if (other.StorageLocation != global::Velvivik.Protocol.Protobuf.StorageLocation.Unspecified) {
			StorageLocation = other.StorageLocation;
		  }
		  // Unknown fields from the source are added to those already held rather than replacing
		  // them.
		  _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            // ReadRawMessage drives InternalMergeFrom. Fields present in the input overwrite
            // current values, and fields absent from it keep them, so parsing into a used instance
            // mixes old and new values.
            input.ReadRawMessage(this);
        }

		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
		  uint tag;
		  // ReadTag returns 0 at the end of the input or of the current length limit, and that
		  // ends the loop.
		  while ((tag = input.ReadTag()) != 0) {
			// The low three bits of a tag hold the wire type, and 4 marks an end group. Example:
			// tag 12 is field 1 with wire type 4, and it ends parsing with the fields read so far
			// kept.
			if ((tag & 7) == 4) {
			  // Abort on any end group tag.
			  return;
			}
			// The switch matches the whole tag, wire type included. Example: field 7 sent as a
			// varint arrives as tag 56, not 61, so it goes to the unknown fields and MainFps keeps
			// its value.
			switch(tag) {
			  default:
				// Unrecognised tags are stored and written back after the known fields. Later
				// duplicates of a known scalar tag overwrite earlier ones.
				_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
				break;
			  case 8: {
				// Any nonzero varint is read as true.
				MainIsRecording = input.ReadBool();
				break;
			  }
			  case 16: {
				// The varint is cut to 32 bits, so the ten-byte encoding of a negative number
				// reads back as that negative number.
				MainSeconds = input.ReadInt32();
				break;
			  }
			  case 24: {
				GuestportIsRecording = input.ReadBool();
				break;
			  }
			  case 32: {
				GuestportSeconds = input.ReadInt32();
				break;
			  }
			  case 40: {
				MultibeamIsRecording = input.ReadBool();
				break;
			  }
			  case 48: {
				MultibeamSeconds = input.ReadInt32();
				break;
			  }
			  case 61: {
				// Reads four little-endian bytes. NaN and negative rates are stored exactly as
				// sent.
				MainFps = input.ReadFloat();
				break;
			  }
			  case 69: {
				GuestportFps = input.ReadFloat();
				break;
			  }
			  case 77: {
				MultibeamFps = input.ReadFloat();
				break;
			  }
			  case 80: {
				// The cast does not check the number, so a location this build does not know is
				// kept as-is. It is written back on the next serialize unless it equals Unspecified.
				StorageLocation = (global::Velvivik.Protocol.Protobuf.StorageLocation) input.ReadEnum();
				break;
			  }
			}
		  }
		}
		
	}
	
}
