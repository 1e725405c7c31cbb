/*
 * Holds the settings for an overlay as a protocol-buffers message: eleven on/off flags, five enum
 * choices (logo, three units and font size), three integers, three strings and the float Shading.
 * Serializing goes from WriteTo into WriteRawMessage, which calls back into InternalWriteTo, and
 * CalculateSize must report exactly the byte count that method writes. Parsing goes from Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom. A field at its default (false, zero, empty
 * string, Unspecified, or Celsius for TemperatureUnit) is skipped alike by writing, sizing,
 * hashing and message merging, so those four checks must change together. Tags the parser has no
 * case for go into _unknownFields, which is cloned, compared, hashed, merged and written back
 * after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Velvivik.Protocol.Protobuf {

  #region Messages

  /// <summary>
  /// OverlayParameters - Parameters for the overlay.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class OverlayParameters : pb::IMessage<OverlayParameters>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser shared by all callers; its factory returns a new OverlayParameters each time it
    /// is called, and the parser fills that instance.
    /// </summary>
    private static readonly pb::MessageParser<OverlayParameters> _parser = new pb::MessageParser<OverlayParameters>(() => new OverlayParameters());
    /// <summary>
    /// Null until the parser meets a tag it has no case for, or a merge or copy brings unknown
    /// fields in. Every use below either checks for null first or goes through static helpers
    /// (UnknownFieldSet methods, object.Equals) that take the possibly null reference.
    /// </summary>
    private pb::UnknownFieldSet? _unknownFields;
    /// <summary>
    /// Static entry point for parsing, as in OverlayParameters.Parser.ParseFrom(bytes), which
    /// builds a fresh instance and fills it through InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<OverlayParameters> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by its position in the file descriptor's message list, so the index
      // has to track this message's place in that list; reflection and the JSON text from ToString
      // depend on getting the right descriptor.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[58]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code holding only an IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public OverlayParameters() {
      // OnConstruction is a partial method; if no other part of the class implements it, the
      // language removes this call. The copy constructor chains here too, so the hook runs before
      // a copy's fields are filled.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public OverlayParameters(OverlayParameters other) : this() {
      // Chained to this(), so field initializers and OnConstruction run first, and then all 23
      // fields are overwritten from the source. Strings are immutable, so sharing their references
      // between the two instances is harmless.
      temperatureEnabled_ = other.temperatureEnabled_;
      depthEnabled_ = other.depthEnabled_;
      headingEnabled_ = other.headingEnabled_;
      tiltEnabled_ = other.tiltEnabled_;
      thicknessEnabled_ = other.thicknessEnabled_;
      dateEnabled_ = other.dateEnabled_;
      distanceEnabled_ = other.distanceEnabled_;
      altitudeEnabled_ = other.altitudeEnabled_;
      cpProbeEnabled_ = other.cpProbeEnabled_;
      medusaEnabled_ = other.medusaEnabled_;
      droneLocationEnabled_ = other.droneLocationEnabled_;
      logoType_ = other.logoType_;
      depthUnit_ = other.depthUnit_;
      temperatureUnit_ = other.temperatureUnit_;
      thicknessUnit_ = other.thicknessUnit_;
      timezoneOffset_ = other.timezoneOffset_;
      marginWidth_ = other.marginWidth_;
      marginHeight_ = other.marginHeight_;
      fontSize_ = other.fontSize_;
      title_ = other.title_;
      subtitle_ = other.subtitle_;
      dateFormat_ = other.dateFormat_;
      shading_ = other.shading_;
      // Calls UnknownFieldSet.Clone rather than assigning the reference, so the copy does not hold
      // the source's unknown-field object.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public OverlayParameters Clone() {
      // Builds the copy through the copy constructor, so later property changes on either object
      // do not show in the other.
      return new OverlayParameters(this);
    }

    /// <summary>Field number for the "TemperatureEnabled" field.</summary>
    public const int TemperatureEnabledFieldNumber = 1;
    /// <summary>
    /// For every bool here, false is both the default and the absent value. A false flag is never
    /// written, so a receiver cannot tell an explicit false from a missing field.
    /// </summary>
    private bool temperatureEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool TemperatureEnabled {
      get { return temperatureEnabled_; }
      set {
        temperatureEnabled_ = value;
      }
    }

    /// <summary>Field number for the "DepthEnabled" field.</summary>
    public const int DepthEnabledFieldNumber = 2;
    private bool depthEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DepthEnabled {
      get { return depthEnabled_; }
      set {
        depthEnabled_ = value;
      }
    }

    /// <summary>Field number for the "HeadingEnabled" field.</summary>
    public const int HeadingEnabledFieldNumber = 3;
    private bool headingEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HeadingEnabled {
      get { return headingEnabled_; }
      set {
        headingEnabled_ = value;
      }
    }

    /// <summary>Field number for the "TiltEnabled" field.</summary>
    public const int TiltEnabledFieldNumber = 4;
    private bool tiltEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool TiltEnabled {
      get { return tiltEnabled_; }
      set {
        tiltEnabled_ = value;
      }
    }

    /// <summary>Field number for the "ThicknessEnabled" field.</summary>
    public const int ThicknessEnabledFieldNumber = 18;
    /// <summary>
    /// ThicknessEnabled is field 18, so its tag 18 &lt;&lt; 3 | 0 = 144 needs two varint bytes, 144
    /// and 1. That is why CalculateSize counts 2 + 1 for it, while the flags numbered 1 to 5 count
    /// 1 + 1.
    /// </summary>
    private bool thicknessEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ThicknessEnabled {
      get { return thicknessEnabled_; }
      set {
        thicknessEnabled_ = value;
      }
    }

    /// <summary>Field number for the "DateEnabled" field.</summary>
    public const int DateEnabledFieldNumber = 5;
    private bool dateEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DateEnabled {
      get { return dateEnabled_; }
      set {
        dateEnabled_ = value;
      }
    }

    /// <summary>Field number for the "DistanceEnabled" field.</summary>
    public const int DistanceEnabledFieldNumber = 20;
    private bool distanceEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DistanceEnabled {
      get { return distanceEnabled_; }
      set {
        distanceEnabled_ = value;
      }
    }

    /// <summary>Field number for the "AltitudeEnabled" field.</summary>
    public const int AltitudeEnabledFieldNumber = 21;
    private bool altitudeEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AltitudeEnabled {
      get { return altitudeEnabled_; }
      set {
        altitudeEnabled_ = value;
      }
    }

    /// <summary>Field number for the "CpProbeEnabled" field.</summary>
    public const int CpProbeEnabledFieldNumber = 22;
    private bool cpProbeEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool CpProbeEnabled {
      get { return cpProbeEnabled_; }
      set {
        cpProbeEnabled_ = value;
      }
    }

    /// <summary>Field number for the "MedusaEnabled" field.</summary>
    public const int MedusaEnabledFieldNumber = 24;
    /// <summary>
    /// MedusaEnabled is field 24 and DroneLocationEnabled is field 23. InternalWriteTo follows
    /// field numbers, not declaration order, so it emits DroneLocationEnabled first.
    /// </summary>
    private bool medusaEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool MedusaEnabled {
      get { return medusaEnabled_; }
      set {
        medusaEnabled_ = value;
      }
    }

    /// <summary>Field number for the "DroneLocationEnabled" field.</summary>
    public const int DroneLocationEnabledFieldNumber = 23;
    private bool droneLocationEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DroneLocationEnabled {
      get { return droneLocationEnabled_; }
      set {
        droneLocationEnabled_ = value;
      }
    }

    /// <summary>Field number for the "LogoType" field.</summary>
    public const int LogoTypeFieldNumber = 6;
    /// <summary>
    /// Each default here (Unspecified, Celsius) must equal the value that the writer,
    /// size, hash and merge code treat as absent. Otherwise a fresh instance would write a field it
    /// should omit.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.LogoType logoType_ = global::Velvivik.Protocol.Protobuf.LogoType.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.LogoType LogoType {
      get { return logoType_; }
      set {
        logoType_ = value;
      }
    }

    /// <summary>Field number for the "DepthUnit" field.</summary>
    public const int DepthUnitFieldNumber = 7;
    private global::Velvivik.Protocol.Protobuf.DepthUnit depthUnit_ = global::Velvivik.Protocol.Protobuf.DepthUnit.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.DepthUnit DepthUnit {
      get { return depthUnit_; }
      set {
        depthUnit_ = value;
      }
    }

    /// <summary>Field number for the "TemperatureUnit" field.</summary>
    public const int TemperatureUnitFieldNumber = 8;
    private global::Velvivik.Protocol.Protobuf.TemperatureUnit temperatureUnit_ = global::Velvivik.Protocol.Protobuf.TemperatureUnit.Celsius;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.TemperatureUnit TemperatureUnit {
      get { return temperatureUnit_; }
      set {
        temperatureUnit_ = value;
      }
    }

    /// <summary>Field number for the "ThicknessUnit" field.</summary>
    public const int ThicknessUnitFieldNumber = 19;
    private global::Velvivik.Protocol.Protobuf.ThicknessUnit thicknessUnit_ = global::Velvivik.Protocol.Protobuf.ThicknessUnit.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.ThicknessUnit ThicknessUnit {
      get { return thicknessUnit_; }
      set {
        thicknessUnit_ = value;
      }
    }

    /// <summary>Field number for the "TimezoneOffset" field.</summary>
    public const int TimezoneOffsetFieldNumber = 9;
    /// <summary>
    /// A plain int32, so a negative value is sign-extended to a 10-byte varint on the wire. For
    /// example, -60 costs 1 tag byte plus 10 value bytes in CalculateSize, while 60 costs 1 + 1.
    /// </summary>
    private int timezoneOffset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TimezoneOffset {
      get { return timezoneOffset_; }
      set {
        timezoneOffset_ = value;
      }
    }

    /// <summary>Field number for the "MarginWidth" field.</summary>
    public const int MarginWidthFieldNumber = 10;
    /// <summary>
    /// MarginWidth and MarginHeight accept any int. Nothing here checks their range, and a negative
    /// value also takes the 10-byte varint form.
    /// </summary>
    private int marginWidth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MarginWidth {
      get { return marginWidth_; }
      set {
        marginWidth_ = value;
      }
    }

    /// <summary>Field number for the "MarginHeight" field.</summary>
    public const int MarginHeightFieldNumber = 11;
    private int marginHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MarginHeight {
      get { return marginHeight_; }
      set {
        marginHeight_ = value;
      }
    }

    /// <summary>Field number for the "FontSize" field.</summary>
    public const int FontSizeFieldNumber = 12;
    private global::Velvivik.Protocol.Protobuf.FontSize fontSize_ = global::Velvivik.Protocol.Protobuf.FontSize.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.FontSize FontSize {
      get { return fontSize_; }
      set {
        fontSize_ = value;
      }
    }

    /// <summary>Field number for the "Title" field.</summary>
    public const int TitleFieldNumber = 13;
    /// <summary>
    /// Starts as an empty string and the setter rejects null, so title_ is never null. GetHashCode,
    /// InternalWriteTo, CalculateSize and MergeFrom read Title.Length without a null check and rely
    /// on this. subtitle_ and dateFormat_ follow the same rule.
    /// </summary>
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Title {
      get { return title_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null and otherwise
        // returns the value. An empty string is accepted and is then treated as absent.
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Subtitle" field.</summary>
    public const int SubtitleFieldNumber = 14;
    private string subtitle_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Subtitle {
      get { return subtitle_; }
      set {
        subtitle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DateFormat" field.</summary>
    public const int DateFormatFieldNumber = 16;
    private string dateFormat_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DateFormat {
      get { return dateFormat_; }
      set {
        dateFormat_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Shading" field.</summary>
    public const int ShadingFieldNumber = 17;
    /// <summary>
    /// Sent as a fixed 4-byte value rather than a varint. 0F counts as absent, and because -0F ==
    /// 0F is true, a negative zero also fails the != 0F tests in the writer, size, hash and merge
    /// code.
    /// </summary>
    private float shading_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Shading {
      get { return shading_; }
      set {
        shading_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object? other) {
      // Routes any object to the typed overload. An object of another type becomes null under 'as'
      // and so compares unequal.
      return Equals(other as OverlayParameters);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(OverlayParameters? other) {
      // Null never compares equal. The same-reference check that follows skips all 23 field
      // comparisons.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the properties in declaration order and returns at the first mismatch. The string
      // fields use the ordinal value equality of the != operator.
      if (TemperatureEnabled != other.TemperatureEnabled) return false;
      if (DepthEnabled != other.DepthEnabled) return false;
      if (HeadingEnabled != other.HeadingEnabled) return false;
      if (TiltEnabled != other.TiltEnabled) return false;
      if (ThicknessEnabled != other.ThicknessEnabled) return false;
      if (DateEnabled != other.DateEnabled) return false;
      if (DistanceEnabled != other.DistanceEnabled) return false;
      if (AltitudeEnabled != other.AltitudeEnabled) return false;
      if (CpProbeEnabled != other.CpProbeEnabled) return false;
      if (MedusaEnabled != other.MedusaEnabled) return false;
      if (DroneLocationEnabled != other.DroneLocationEnabled) return false;
      if (LogoType != other.LogoType) return false;
      if (DepthUnit != other.DepthUnit) return false;
      if (TemperatureUnit != other.TemperatureUnit) return false;
      if (ThicknessUnit != other.ThicknessUnit) return false;
      if (TimezoneOffset != other.TimezoneOffset) return false;
      if (MarginWidth != other.MarginWidth) return false;
      if (MarginHeight != other.MarginHeight) return false;
      if (FontSize != other.FontSize) return false;
      if (Title != other.Title) return false;
      if (Subtitle != other.Subtitle) return false;
      if (DateFormat != other.DateFormat) return false;
      // Compares Shading by bit pattern rather than with ==. Two NaN values with the same bits
      // therefore count as equal, which keeps Equals reflexive. 0F and -0F have different bits and
      // compare unequal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Shading, other.Shading)) return false;
      // Static object.Equals handles a null on either side. Two nulls compare equal, and a null
      // against a non-null set does not.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so fields at their defaults
      // add nothing, just as they add nothing to the wire form. XOR does not depend on order, so
      // fields can be reordered here without changing results.
      int hash = 1;
      // bool.GetHashCode() is 1 for true, so true flags cancel in pairs. With only
      // TemperatureEnabled set the hash is 1 ^ 1 = 0, and with DepthEnabled also set it returns to
      // 1.
      if (TemperatureEnabled != false) hash ^= TemperatureEnabled.GetHashCode();
      if (DepthEnabled != false) hash ^= DepthEnabled.GetHashCode();
      if (HeadingEnabled != false) hash ^= HeadingEnabled.GetHashCode();
      if (TiltEnabled != false) hash ^= TiltEnabled.GetHashCode();
      if (ThicknessEnabled != false) hash ^= ThicknessEnabled.GetHashCode();
      if (DateEnabled != false) hash ^= DateEnabled.GetHashCode();
      if (DistanceEnabled != false) hash ^= DistanceEnabled.GetHashCode();
      if (AltitudeEnabled != false) hash ^= AltitudeEnabled.GetHashCode();
      if (CpProbeEnabled != false) hash ^= CpProbeEnabled.GetHashCode();
      if (MedusaEnabled != false) hash ^= MedusaEnabled.GetHashCode();
      if (DroneLocationEnabled != false) hash ^= DroneLocationEnabled.GetHashCode();
      // Enum hashes come from the underlying int and are mixed in only when the value differs from
      // the field's absent value.
      if (LogoType != global::Velvivik.Protocol.Protobuf.LogoType.Unspecified) hash ^= LogoType.GetHashCode();
      if (DepthUnit != global::Velvivik.Protocol.Protobuf.DepthUnit.Unspecified) hash ^= DepthUnit.GetHashCode();
      if (TemperatureUnit != global::Velvivik.Protocol.Protobuf.TemperatureUnit.Celsius) hash ^= TemperatureUnit.GetHashCode();
      if (ThicknessUnit != global::Velvivik.Protocol.Protobuf.ThicknessUnit.Unspecified) hash ^= ThicknessUnit.GetHashCode();
      if (TimezoneOffset != 0) hash ^= TimezoneOffset.GetHashCode();
      if (MarginWidth != 0) hash ^= MarginWidth.GetHashCode();
      if (MarginHeight != 0) hash ^= MarginHeight.GetHashCode();
      if (FontSize != global::Velvivik.Protocol.Protobuf.FontSize.Unspecified) hash ^= FontSize.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (Subtitle.Length != 0) hash ^= Subtitle.GetHashCode();
      if (DateFormat.Length != 0) hash ^= DateFormat.GetHashCode();
      // Uses the bitwise comparer's hash so that it agrees with the bitwise test in Equals.
      if (Shading != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Shading);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Returns the library's diagnostic JSON text, which the DebuggerDisplay attribute on the
      // class shows; it is not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the output stream, which calls back into InternalWriteTo with a write
      // context.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes fields in ascending field number, each only when it is not at its default, so a
      // fresh instance writes nothing beyond any unknown fields. Each tag is field number << 3 |
      // wire type: TemperatureEnabled is field 1 with varint type 0, which gives 8.
      if (TemperatureEnabled != false) {
        output.WriteRawTag(8);
        output.WriteBool(TemperatureEnabled);
      }
      if (DepthEnabled != false) {
        output.WriteRawTag(16);
        output.WriteBool(DepthEnabled);
      }
      if (HeadingEnabled != false) {
        output.WriteRawTag(24);
        output.WriteBool(HeadingEnabled);
      }
      if (TiltEnabled != false) {
        output.WriteRawTag(32);
        output.WriteBool(TiltEnabled);
      }
      if (DateEnabled != false) {
        output.WriteRawTag(40);
        output.WriteBool(DateEnabled);
      }
      // Enums go out as their int value as a varint. LogoType is field 6, so its tag is 6 << 3 =
      // 48.
      if (LogoType != global::Velvivik.Protocol.Protobuf.LogoType.Unspecified) {
        output.WriteRawTag(48);
        output.WriteEnum((int) LogoType);
      }
      if (DepthUnit != global::Velvivik.Protocol.Protobuf.DepthUnit.Unspecified) {
        output.WriteRawTag(56);
        output.WriteEnum((int) DepthUnit);
      }
      if (TemperatureUnit != global::Velvivik.Protocol.Protobuf.TemperatureUnit.Celsius) {
        output.WriteRawTag(64);
        output.WriteEnum((int) TemperatureUnit);
      }
      if (TimezoneOffset != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(TimezoneOffset);
      }
      if (MarginWidth != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(MarginWidth);
      }
      if (MarginHeight != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(MarginHeight);
      }
      if (FontSize != global::Velvivik.Protocol.Protobuf.FontSize.Unspecified) {
        output.WriteRawTag(96);
        output.WriteEnum((int) FontSize);
      }
      // Strings use wire type 2 (length-delimited): Title is field 13, so its tag is 13 << 3 | 2 =
      // 106, followed by the UTF-8 byte count and then the bytes.
      if (Title.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(Title);
      }
      if (Subtitle.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(Subtitle);
      }
      if (DateFormat.Length != 0) {
        // DateFormat is field 16, the first number past the one-byte tag range of 1 to 15. Its tag
        // 16 << 3 | 2 = 130 is above 127, so it is written as the varint bytes 130, 1.
        output.WriteRawTag(130, 1);
        output.WriteString(DateFormat);
      }
      if (Shading != 0F) {
        // Shading is field 17 with wire type 5 (fixed 32-bit): 17 << 3 | 5 = 141, written as 141,
        // 1. Four little-endian bytes of the float follow.
        output.WriteRawTag(141, 1);
        output.WriteFloat(Shading);
      }
      // ThicknessEnabled (field 18) is written here, after Shading, though it is declared among
      // the other flags. Its tag bytes must match case 144 in InternalMergeFrom.
      if (ThicknessEnabled != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(ThicknessEnabled);
      }
      if (ThicknessUnit != global::Velvivik.Protocol.Protobuf.ThicknessUnit.Unspecified) {
        output.WriteRawTag(152, 1);
        output.WriteEnum((int) ThicknessUnit);
      }
      if (DistanceEnabled != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(DistanceEnabled);
      }
      if (AltitudeEnabled != false) {
        output.WriteRawTag(168, 1);
        output.WriteBool(AltitudeEnabled);
      }
      if (CpProbeEnabled != false) {
        output.WriteRawTag(176, 1);
        output.WriteBool(CpProbeEnabled);
      }
      if (DroneLocationEnabled != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(DroneLocationEnabled);
      }
      if (MedusaEnabled != false) {
        output.WriteRawTag(192, 1);
        output.WriteBool(MedusaEnabled);
      }
      // Appends unknown fields after all known ones, so tags this type has no case for are written
      // back rather than dropped.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo byte for byte, because the library sizes output and any length
      // prefix from this value. Each term is tag bytes plus value bytes, with 2-byte tags for
      // field numbers 16 and up.
      int size = 0;
      if (TemperatureEnabled != false) {
        // A true bool adds one tag byte plus the one-byte varint 1. A false bool is not written
        // and adds nothing.
        size += 1 + 1;
      }
      if (DepthEnabled != false) {
        size += 1 + 1;
      }
      if (HeadingEnabled != false) {
        size += 1 + 1;
      }
      if (TiltEnabled != false) {
        size += 1 + 1;
      }
      if (ThicknessEnabled != false) {
        size += 2 + 1;
      }
      if (DateEnabled != false) {
        size += 1 + 1;
      }
      if (DistanceEnabled != false) {
        size += 2 + 1;
      }
      if (AltitudeEnabled != false) {
        size += 2 + 1;
      }
      if (CpProbeEnabled != false) {
        size += 2 + 1;
      }
      if (MedusaEnabled != false) {
        size += 2 + 1;
      }
      if (DroneLocationEnabled != false) {
        size += 2 + 1;
      }
      if (LogoType != global::Velvivik.Protocol.Protobuf.LogoType.Unspecified) {
        // ComputeEnumSize measures the int as a varint. Values 0 to 127 take one byte, so a small
        // enum value adds 1 + 1, and a negative one takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LogoType);
      }
      if (DepthUnit != global::Velvivik.Protocol.Protobuf.DepthUnit.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DepthUnit);
      }
      if (TemperatureUnit != global::Velvivik.Protocol.Protobuf.TemperatureUnit.Celsius) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TemperatureUnit);
      }
      if (ThicknessUnit != global::Velvivik.Protocol.Protobuf.ThicknessUnit.Unspecified) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) ThicknessUnit);
      }
      if (TimezoneOffset != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimezoneOffset);
      }
      if (MarginWidth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MarginWidth);
      }
      if (MarginHeight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MarginHeight);
      }
      if (FontSize != global::Velvivik.Protocol.Protobuf.FontSize.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FontSize);
      }
      if (Title.Length != 0) {
        // ComputeStringSize counts the length-prefix varint plus the UTF-8 bytes. A Title of
        // "Dive" gives 1 + (1 + 4) = 6, while a 200-byte title needs a 2-byte prefix: 1 + (2 +
        // 200) = 203.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (Subtitle.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Subtitle);
      }
      if (DateFormat.Length != 0) {
        // DateFormat's tag takes two bytes (130, 1), hence 2 rather than 1.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DateFormat);
      }
      if (Shading != 0F) {
        // Two tag bytes plus a fixed 4-byte float, so any non-zero Shading, NaN included, adds
        // exactly 6.
        size += 2 + 4;
      }
      if (_unknownFields != null) {
        // The unknown-field set reports its own encoded size, tags included.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(OverlayParameters? other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging can never reset a field to its
      // default. For example, if this.FontSize is set and other.FontSize is Unspecified,
      // this.FontSize keeps its value.
      if (other.TemperatureEnabled != false) {
        TemperatureEnabled = other.TemperatureEnabled;
      }
      if (other.DepthEnabled != false) {
        DepthEnabled = other.DepthEnabled;
      }
      if (other.HeadingEnabled != false) {
        HeadingEnabled = other.HeadingEnabled;
      }
      if (other.TiltEnabled != false) {
        TiltEnabled = other.TiltEnabled;
      }
      if (other.ThicknessEnabled != false) {
        ThicknessEnabled = other.ThicknessEnabled;
      }
      if (other.DateEnabled != false) {
        DateEnabled = other.DateEnabled;
      }
      if (other.DistanceEnabled != false) {
        DistanceEnabled = other.DistanceEnabled;
      }
      if (other.AltitudeEnabled != false) {
        AltitudeEnabled = other.AltitudeEnabled;
      }
      if (other.CpProbeEnabled != false) {
        CpProbeEnabled = other.CpProbeEnabled;
      }
      if (other.MedusaEnabled != false) {
        MedusaEnabled = other.MedusaEnabled;
      }
      if (other.DroneLocationEnabled != false) {
        DroneLocationEnabled = other.DroneLocationEnabled;
      }
      if (other.LogoType != global::Velvivik.Protocol.Protobuf.LogoType.Unspecified) {
        LogoType = other.LogoType;
      }
      if (other.DepthUnit != global::Velvivik.Protocol.Protobuf.DepthUnit.Unspecified) {
        DepthUnit = other.DepthUnit;
      }
      if (other.TemperatureUnit != global::Velvivik.Protocol.Protobuf.TemperatureUnit.Celsius) {
        TemperatureUnit = other.TemperatureUnit;
      }
      if (other.ThicknessUnit != global::Velvivik.Protocol.Protobuf.ThicknessUnit.Unspecified) {
        ThicknessUnit = other.ThicknessUnit;
      }
      if (other.TimezoneOffset != 0) {
        TimezoneOffset = other.TimezoneOffset;
      }
      if (other.MarginWidth != 0) {
        MarginWidth = other.MarginWidth;
      }
      if (other.MarginHeight != 0) {
        MarginHeight = other.MarginHeight;
      }
      if (other.FontSize != global::Velvivik.Protocol.Protobuf.FontSize.Unspecified) {
        FontSize = other.FontSize;
      }
      // Assigns through the Title setter, whose null check passes because other.Title keeps the
      // same non-null rule.
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.Subtitle.Length != 0) {
        Subtitle = other.Subtitle;
      }
      if (other.DateFormat.Length != 0) {
        DateFormat = other.DateFormat;
      }
      if (other.Shading != 0F) {
        Shading = other.Shading;
      }
      // Combines the two unknown-field sets rather than replacing this one, so unknown data from
      // both messages is kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads through InternalMergeFrom. Parsed values are laid over the current contents; the
      // instance is not cleared first.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of a length-limited nested message, which
      // ends the loop. The low three bits of each tag are its wire type, tested on the next line.
      while ((tag = input.ReadTag()) != 0)
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      } else {
      // Matches whole tag values, field number and wire type together. A known field number that
      // arrives with another wire type falls to default and is stored as unknown. A field that
      // repeats in the input is assigned each time, so the last occurrence wins.
      switch(tag) {
          default:
            // Stores the unmatched field, creating the set on first use, so that InternalWriteTo
            // can emit it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // ReadBool reads a varint and treats any non-zero value as true.
            TemperatureEnabled = input.ReadBool();
            break;
          }
          case 16: {
            DepthEnabled = input.ReadBool();
            break;
          }
          case 24: {
            HeadingEnabled = input.ReadBool();
            break;
          }
          case 32: {
            TiltEnabled = input.ReadBool();
            break;
          }
          case 40: {
            DateEnabled = input.ReadBool();
            break;
          }
          case 48: {
            // Casts the int to the enum without a range check, so a number with no named member is
            // kept as that number and written back unchanged.
            LogoType = (global::Velvivik.Protocol.Protobuf.LogoType) input.ReadEnum();
            break;
          }
          case 56: {
            DepthUnit = (global::Velvivik.Protocol.Protobuf.DepthUnit) input.ReadEnum();
            break;
          }
          case 64: {
            TemperatureUnit = (global::Velvivik.Protocol.Protobuf.TemperatureUnit) input.ReadEnum();
            break;
          }
          case 72: {
            // ReadInt32 keeps the low 32 bits of the varint, so the 10-byte form of a negative
            // offset reads back as the original negative value.
            TimezoneOffset = input.ReadInt32();
            break;
          }
          case 80: {
            MarginWidth = input.ReadInt32();
            break;
          }
          case 88: {
            MarginHeight = input.ReadInt32();
            break;
          }
          case 96: {
            FontSize = (global::Velvivik.Protocol.Protobuf.FontSize) input.ReadEnum();
            break;
          }
          case 106: {
            // ReadString decodes the length-prefixed bytes as UTF-8 and assigns the result through
            // the Title setter.
            Title = input.ReadString();
            break;
          }
          case 114: {
            Subtitle = input.ReadString();
            break;
          }
          // 130 is the decoded tag of field 16 (16 << 3 | 2), the same value that is written as
          // the bytes 130, 1. The switch compares decoded tag values, not raw bytes.
          case 130: {
            DateFormat = input.ReadString();
            break;
          }
          // 141 is field 17 with wire type 5, matching the fixed 4-byte float that InternalWriteTo
          // writes.
          case 141: {
            Shading = input.ReadFloat();
            break;
          }
          // Fields 18 to 24 follow, as decoded tags 144 through 192 in steps of 8, one step per
          // field number.
          case 144: {
            ThicknessEnabled = input.ReadBool();
            break;
          }
          case 152: {
            ThicknessUnit = (global::Velvivik.Protocol.Protobuf.ThicknessUnit) input.ReadEnum();
            break;
          }
          case 160: {
            DistanceEnabled = input.ReadBool();
            break;
          }
          case 168: {
            AltitudeEnabled = input.ReadBool();
            break;
          }
          case 176: {
            CpProbeEnabled = input.ReadBool();
            break;
          }
          case 184: {
            DroneLocationEnabled = input.ReadBool();
            break;
          }
          case 192: {
            MedusaEnabled = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
