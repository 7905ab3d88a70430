/*
 * Holds the fields of one CSACPT row, with ACIDBB marked as the key. The controller fills only
 * ACNUMB and ACNAME.
 */
using System.ComponentModel.DataAnnotations;

namespace MelvoLio.Models
{
  class cls_CSACPTModel
  {
    [Key]
    public int ACIDBB { get; set; }
    public string ACNUMB { get; set; }
    public string ACNAME { get; set; }
    public string ACUPDU { get; set; }
    public string ACUPDD { get; set; }
    public string ACCRTU { get; set; }
    public string ACCRTD { get; set; }
  }
}
