/*
 * A List of cls_ExpVsExp_H rows with no members beyond those of List.
 */
using System.Collections.Generic;

namespace MelvoLio
{
    public class cls_ExpVsExp : List<cls_ExpVsExp_H>
    {
    }
}
