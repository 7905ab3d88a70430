/*
 * Wraps a DataTable so a controller method can return it as a model.
 */
using System.Data;

namespace MelvoLio.Models
{
  class cls_DT_ACs_Model
  {
    public DataTable DT_ACs { get; set; }
  }
}
