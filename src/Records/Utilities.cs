/*
 * Declares three int-backed enums, some with explicit gaps and Capabilities with combined bit
 * values.
 */
namespace App.Records
{
    /// <summary>
    /// Active is implicitly 1 and Suspended jumps to 30.
    /// </summary>
    public enum Status : int {
        None
        , Active
        , Suspended = 30
        , Expired = 40
    }
    public enum Priority : int {
        /// <summary>
        /// Low through Highest continue implicitly as 2 to 5.
        /// </summary>
        Lowest = 1
        , Low
        , Medium
        , High
        , Highest
        , Warning = 30
        , Fatal = 40
    }
    public enum Capabilities : int {
        /// <summary>
        /// Several values add a base bit (Variant03 is 5, or 4|1; Variant15 is 24576, or
        /// 16384|8192), so bitwise tests for the base match them.
        /// </summary>
        Variant01 = 1
        , Variant02 = 3
        , Variant03 = 5
        , Variant04 = 9
        , Variant05 = 17
        , Variant06 = 32
        , Variant07 = 96
        , Variant08 = 160
        , Variant09 = 288
        , Variant10 = 256
        , Variant11 = 1024
        , Variant12 = 2048
        , Variant13 = 6144
        , Variant14 = 8192
        , Variant15 = 24576
        , Variant16 = 40960
        , Variant17 = 73728
        , Variant18 = 139264
        , Variant19 = 270336
        , Variant20 = 532480
        , Variant21 = 1048576
        , Variant22 = 2097152
    }
}
