/*
 * A List of cls_Invoice_H rows with no members beyond those of List.
 */
using System.Collections.Generic;

namespace MelvoLio
{
    public class cls_Invoice : List<cls_Invoice_H>
    {
    }
}
