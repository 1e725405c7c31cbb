/*
 * Enumerates the Model values with the numbers used on the wire. The numbers are not in
 * declaration order (X1 is 4, X3 is 3), so only the numbers must stay fixed; the member order does
 * not matter.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum Model {
    [pbr::OriginalName("MODEL_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("MODEL_PIONEER")] Pioneer = 1,
    [pbr::OriginalName("MODEL_PRO")] Pro = 2,
    [pbr::OriginalName("MODEL_X1")] X1 = 4,
    [pbr::OriginalName("MODEL_X3")] X3 = 3,
    [pbr::OriginalName("MODEL_X3_ULTRA")] X3Ultra = 6,
    [pbr::OriginalName("MODEL_NEXT")] Next = 5,
  }

}

#endregion Designer generated code
