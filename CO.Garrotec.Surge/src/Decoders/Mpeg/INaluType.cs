using Android.Runtime;
using Java.Interop;

// The Java NaluType interface: a marker that the H.264 and H.265 NAL unit type enums implement.
namespace CO.Garrotec.Surge.Decoders.Mpeg
{
	[Register ("co/garrotec/surge/decoders/mpeg/NaluType", "", "CO.Garrotec.Surge.Decoders.Mpeg.INaluTypeInvoker")]
	public interface INaluType : IJavaObject, IJavaPeerable {
	}
}

// H265NaluType names the same Java interface from its own namespace.
namespace CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu
{
	[Register ("co/garrotec/surge/decoders/mpeg/NaluType", "", "CO.Garrotec.Surge.Decoders.Mpeg.INaluTypeInvoker")]
	public interface INaluType : global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType {
	}
}
