/*
 * A List of cls_Namouzaj02_H rows with no members beyond those of List.
 */
using System.Collections.Generic;

namespace MelvoLio
{
    public class cls_Namouzaj02 : List<cls_Namouzaj02_H>
    {
  

        
    }

}
