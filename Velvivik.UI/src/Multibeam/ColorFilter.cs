/*
 * Holds one palette band: its band number and the red, green and blue value for each column.
 */
namespace Velvivik.UI.Multibeam
{
    public class ColorFilter
    {
        public int Index {  get; set; }
        public byte[] R { get; set; }
        public byte[] G { get; set; }
        public byte[] B { get; set; }
    }
}
