/*
 * Lists the two registry kinds as enum values: UserReg and TorletraReg.
 */
namespace FebUtil.DbInterface
{
    public enum RegEnum
    {
        UserReg,
        TorletraReg
    }
}
