/*
 * Lists three hub kinds, numbered 0, 1 and 2 in declaration order.
 */
using System.Data.Odbc;

namespace PCComm.Portal
{
    public enum HubTypeEnum
    {
        Frc,
        Lansen,
        Kayon
    }
}
