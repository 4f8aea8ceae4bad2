/*
 * Turns an API attachment-type record into a combo-box row, copying ID, Nazev and Napoveda one to
 * one through the static Map method.
 */
using Selnotor.Core.Models;
using IXNEDEX.Selnotor.RestApi.Models;
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Selnotor.GUI.PrilohyKDeniku
{
  public class TypPrilohyKeStavebnimuDenikuComboBoxModel : NamedEntity
  {

    [Display(AutoGenerateField = false)]
    public override int ID { get; set; }

    [Display(Name = "Nazev")]
    public override string Nazev { get; set; }

    [Display(Name = "Nápověda")]
    public string Napoveda { get; set; }

  }

  public class TypPrilohyKeStavebnimuDenikuComboBoxModelMapper
  {
    public static TypPrilohyKeStavebnimuDenikuComboBoxModel Map(API.Models.StranaA.PrilohyKeStavebnimuDeniku.TypPrilohyKeStavebnimuDeniku data)
    {
      return new TypPrilohyKeStavebnimuDenikuComboBoxModel
      {
        ID = data.ID,
        Nazev = data.Nazev,
        Napoveda = data.Napoveda
      };
    }
  }
}
