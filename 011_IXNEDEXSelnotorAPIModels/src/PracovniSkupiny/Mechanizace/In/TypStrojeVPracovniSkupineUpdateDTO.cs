/*
 * Update form of the same input, identical in shape to the insert form.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;

public class TypStrojeVPracovniSkupineUpdateDTO:
    TypStrojeVPracovniSkupineInputBaseDTO;
