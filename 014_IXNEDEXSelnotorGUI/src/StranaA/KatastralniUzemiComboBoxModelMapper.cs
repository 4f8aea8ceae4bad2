/*
 * Flattens an API KatastralniUzemi into the combo-box model, keeping only the Obec and Kraj names.
 */
using IXNEDEX.Selnotor.API.Models.Shared.Cuzk;

namespace IXNEDEX.Selnotor.GUI.StranaA {
	public class KatastralniUzemiComboBoxModelMapper {
		/// <summary>
		/// data, data.Obec and data.Kraj must be non-null, or a NullReferenceException is thrown.
		/// </summary>
		public static KatastralniUzemiComboBoxModel Map(KatastralniUzemi data) {
			return new KatastralniUzemiComboBoxModel() {
				ID = data.ID,
				Nazev = data.Nazev,
				CuzkKod = data.CuzkKod,
				Obec = data.Obec.Nazev,
				Kraj = data.Kraj.Nazev
			};
		}
	}
}
