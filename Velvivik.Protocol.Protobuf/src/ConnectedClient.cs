/*
 * Holds one connected client as a protocol buffers message with a numeric client id (field 1), a
 * nested ClientInfo message (field 2), and any unrecognized fields kept for round-tripping.
 * Parsing goes through the shared Parser, whose factory builds an empty instance that
 * InternalMergeFrom fills tag by tag. Writing goes through WriteTo into InternalWriteTo, and
 * CalculateSize must report exactly the bytes that method writes. Fields at their default (zero
 * id, null info) are skipped on write, size and merge.
 */
using Google.Protobuf;
using System.Diagnostics;
using pb = global::Google.Protobuf;
namespace Velvivik.Protocol.Protobuf
{
/// <summary>
/// Information about who is connected to PowerCore, and with what name.
/// </summary>
[DebuggerDisplay("{ToString(),nq}")]
    public sealed class ConnectedClient : IMessage<ConnectedClient>, pb::IBufferMessage
{
/// <summary>
/// Stays null until a tag this type does not recognize is parsed or merged in, so every method that
/// reads it checks for null first.
/// </summary>
private UnknownFieldSet _unknownFields;
  private uint clientId_;
  private ClientInfo clientInfo_;
    public const int ClientIdFieldNumber = 1;

  public uint ClientId {
    get { return clientId_; }
    set {
      clientId_ = value;
    }
  }
    public const int ClientInfoFieldNumber = 2;

  public ClientInfo ClientInfo {
    get { return clientInfo_; }
    set {
      clientInfo_ = value;
    }
  }
/// <summary>
/// One parser is shared by all callers, and its factory supplies a fresh empty message for each
/// parse, so parsed instances share no state.
/// </summary>
private static readonly MessageParser<ConnectedClient> _parser = new MessageParser<ConnectedClient>(() => new ConnectedClient());
[System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public static MessageParser<ConnectedClient> Parser { get { return _parser; } }
[System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
  // Looks the schema up at position 20 in the containing file's message types, so that index must
  // match where this message sits in the file.
  get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[20]; }
}
[System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
  get { return Descriptor; }
}
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ConnectedClient()
        {
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ConnectedClient(ConnectedClient other) : this()
        {
            ClientId = other.ClientId;
            // ClientInfo is cloned rather than shared, so changing the copy's nested message
            // leaves the source untouched, and a null stays null.
            ClientInfo = other.clientInfo_ != null ? other.ClientInfo.Clone() : null;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ConnectedClient Clone()
        {
            return new ConnectedClient(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as ConnectedClient);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool Equals(ConnectedClient other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            if (ClientId != other.ClientId)
                return false;
            // object.Equals treats two null ClientInfo values as equal and otherwise defers to
            // ClientInfo's own Equals.
            if (!object.Equals(ClientInfo, other.ClientInfo))
                return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in only the non-default parts, so a message with zero id, no
            // info and no unknown fields hashes to 1.
            var hash = 1;
            if (ClientId != 0)
                hash ^= ClientId.GetHashCode();
            if (clientInfo_ != null)
                hash ^= ClientInfo.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }

            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            // Zero is the proto3 default and is left off the wire, and a reader that sees no field
            // 1 gets zero back anyway.
            if (ClientId != 0)
            {
                // Tag 8 is the field number shifted left three bits with wire type 0 (varint): (1
                // << 3) | 0.
                output.WriteRawTag(8);
                output.WriteUInt32(ClientId);
            }
            if (clientInfo_ != null)
            {
                // Tag 18 is (2 << 3) | 2, which is field 2 with wire type 2, so WriteMessage emits
                // a length prefix before the nested bytes.
                output.WriteRawTag(18);
                output.WriteMessage(ClientInfo);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CalculateSize()
        {
            // Mirrors InternalWriteTo field by field: each known field costs one tag byte plus its
            // payload. For example, ClientId 300 needs a two-byte varint, so it adds 3.
            var size = 0;
            if (ClientId != 0)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(ClientId);
            }
            if (clientInfo_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(ClientInfo);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(ConnectedClient other)
        {
            if (other == null)
            {
                return;
            }

            // A zero id in the source counts as unset and keeps this message's id rather than
            // clearing it.
            if (other.ClientId != 0)
            {
                ClientId = other.ClientId;
            }

            if (other.clientInfo_ != null)
            {
                // The nested message is merged field by field instead of replaced, so fields that
                // are set here but unset in other survive.
                if (clientInfo_ == null)
                {
                    ClientInfo = new global::Velvivik.Protocol.Protobuf.ClientInfo();
                }

                ClientInfo.MergeFrom(other.ClientInfo);
            }

            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                // Wire type 4 marks the end of a group, and returning here hands control back to
                // the enclosing reader.
                if ((tag & 7) == 4)
                {
                    // Abort on any end group tag.
                    return;
                }

                switch (tag)
                {
                    default:
                        // Tags not matched below are kept in _unknownFields so InternalWriteTo
                        // writes them back out. This includes a known field number that arrives
                        // with another wire type, such as tag 10.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8:
                        {
                            ClientId = input.ReadUInt32();
                            break;
                        }
                    case 18:
                        {
                            // If field 2 appears more than once, each later occurrence merges into
                            // the existing ClientInfo instead of replacing it.
                            if (clientInfo_ == null)
                            {
                                ClientInfo = new global::Velvivik.Protocol.Protobuf.ClientInfo();
                            }

                            input.ReadMessage(ClientInfo);
                            break;
                        }
                }
            }
        }
    }
}
