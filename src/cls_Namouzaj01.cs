/*
 * A List of cls_Namouzaj01_H rows with no members beyond those of List.
 */
using System.Collections.Generic;

namespace MelvoLio
{
    public class cls_Namouzaj01 : List<cls_Namouzaj01_H>
    {
    }

}
