/*
 * Five phases numbered from zero in declared order, so Idle is 0 and Stopped is 4.
 */
namespace App.Records
{
    public enum Phase : int {
        Idle
        , Starting
        , Running
        , Stopping
        , Stopped
    }
}
