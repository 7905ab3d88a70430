/*
 * A List of cls_Exp00_H rows that adds no members of its own.
 */
using System.Collections.Generic;

namespace MelvoLio
{
    public class cls_Exp00 : List<cls_Exp00_H>
    {

        
    }
}
