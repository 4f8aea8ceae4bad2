/*
 * Collects the results of a permission check for each person and renders them as an indented Czech
 * text report. The extension methods treat a List of these as a lookup keyed by user ID. Each Add
 * call finds or creates the person's entry, then records a role and the permission types it lacks,
 * either within a work group or across the whole system. Entries are created lazily, so a person
 * appears only once something is recorded for them.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

using Authorization.Normal;
using PracovniSkupiny.PracovniSkupiny;
using System.Text;
using Users;

public class KontrolaOpravneniProOsobu
{
    public User Osoba { get; set; } = null!;
    /// <summary>
    /// Work groups in which the person has no role; no extension method here fills this list.
    /// </summary>
    public List<PracovniSkupina> PracovniSkupinyBezPrirazeneRole { get; set; } = [];

    /// <summary>
    /// Maps each work group to its roles, and each role to the missing permission types recorded
    /// for it.
    /// </summary>
    public Dictionary<PracovniSkupina, Dictionary<RoleSimple, List<TypOpravneniSimple>>>
        RoleVPracovniSkupineBezOpravneni
    {
        get;
        set;
    } =
        [];

    /// <summary>
    /// Same as the work-group map but one level shallower: each role maps to its missing permission
    /// types.
    /// </summary>
    public Dictionary<RoleSimple, List<TypOpravneniSimple>>
        RoleVSystemuBezOpravneni
    {
        get;
        set;
    } =
        [];

    /// <summary>
    /// Builds three sections. Each section prints 'Žádné nebo nekontrolováno' when its collection
    /// is null or empty, so a section that was not checked looks the same as one with no findings.
    /// </summary>
    public override string ToString()
    {
        var sb = new StringBuilder();
        // Osoba must be set, because its null! default would throw here.
        sb.AppendLine(
            $"- Osoba: {Osoba.FullName} (ID: {Osoba.ID})");

        sb.AppendLine("  - Pracovní skupiny bez přiřazené role:");
        if (PracovniSkupinyBezPrirazeneRole != null &&
            PracovniSkupinyBezPrirazeneRole.Count > 0)
        {
            foreach (var ps in PracovniSkupinyBezPrirazeneRole)
            {
                sb.AppendLine($"    - {ps.Nazev}  (ID:  {ps.ID})");
            }
        }
        else
        {
            sb.AppendLine("    - Žádné nebo nekontrolováno");
        }

        sb.AppendLine("  - Role v pracovní skupině s chybějícimi oprávněními:");
        if (RoleVPracovniSkupineBezOpravneni != null &&
            RoleVPracovniSkupineBezOpravneni.Count > 0)
        {
            foreach (var kvp in RoleVPracovniSkupineBezOpravneni)
            {
                var ps = kvp.Key;
                sb.AppendLine(
                    $"    - Pracovní skupina: {ps.Nazev}  (ID:  {ps.ID})");
                foreach (var roleKvp in kvp.Value)
                {
                    var role = roleKvp.Key;
                    var chybejiciTypyOpravneni = roleKvp.Value;
                    sb.AppendLine(
                        $"      - Role: {role.Nazev}  (ID:  {role.ID})");
                    foreach (var typ in chybejiciTypyOpravneni)
                    {
                        sb.AppendLine($"        - Chybějící typ oprávnění: {typ.Nazev}  (ID:  {typ.ID})");
                    }
                }
            }
        }
        else
        {
            sb.AppendLine("    - Žádné nebo nekontrolováno");
        }

        sb.AppendLine("  - Role v systému s chybějícimi oprávněními::");
        if (RoleVSystemuBezOpravneni != null &&
            RoleVSystemuBezOpravneni.Count > 0)
        {
            foreach (var kvp in RoleVSystemuBezOpravneni)
            {
                var role = kvp.Key;
                var typyOpravneni = kvp.Value;
                sb.AppendLine(
                    $"    - Role: {role.Nazev} (ID: {role.ID})");
                foreach (var typ in typyOpravneni)
                {
                    sb.AppendLine($"      - Chybějící typ oprávnění: {typ.Nazev}  (ID:  {typ.ID})");
                }
            }
        }
        else
        {
            sb.AppendLine("    - Žádné nebo nekontrolováno");
        }

        return sb.ToString();
    }
}

public static class KontrolaOpravneniProOsobuExtensions
{
    public static KontrolaOpravneniProOsobu GetKontrolaOpravneniProOsobu(
        this List<KontrolaOpravneniProOsobu> kontroly,
        User osoba)
    {
        // Matches by user ID, not by reference, so different User instances for the same person
        // share one entry.
        var k = kontroly.FirstOrDefault(k => k.Osoba.ID == osoba.ID);
        if (k == null)
        {
            // When no entry is found, the new one is appended to the caller's list, so this method
            // mutates kontroly.
            k = new KontrolaOpravneniProOsobu
            {
                Osoba = osoba
            };
            kontroly.Add(k);
        }

        return k;
    }

    public static KontrolaOpravneniProOsobu AddRoleVPracovniSkupineBezOpravneni(
        this List<KontrolaOpravneniProOsobu> kontroly,
        User osoba,
        PracovniSkupina pracovniSkupina,
        RoleSimple role,
        List<TypOpravneniSimple> chybejiciTypyOpravneni)
    {
        var k =
            GetKontrolaOpravneniProOsobu(kontroly,
                osoba);
        // The setter is public and may have left null here; an empty dictionary is restored before
        // use.
        k.RoleVPracovniSkupineBezOpravneni ??= [];

        // The inner role map is created the first time this work group is seen; group and role
        // keys are matched by their own equality.
        if (!k.RoleVPracovniSkupineBezOpravneni.ContainsKey(
                pracovniSkupina))
        {
            k.RoleVPracovniSkupineBezOpravneni[
                    pracovniSkupina] =
                [];
        }

        // Assignment by key overwrites any earlier list for the same group and role rather than
        // merging with it. The caller's list reference is stored as is.
        k.RoleVPracovniSkupineBezOpravneni[
            pracovniSkupina][role] = chybejiciTypyOpravneni;
        return k;
    }

    public static KontrolaOpravneniProOsobu AddRoleVSystemuBezOpravneni(
        this List<KontrolaOpravneniProOsobu> kontroly,
        User osoba,
        RoleSimple role,
        List<TypOpravneniSimple> chybejiciTypyOpravneni)
    {
        var k =
            GetKontrolaOpravneniProOsobu(kontroly,
                osoba);
        // Guards against a null dictionary, as in the work-group variant.
        k.RoleVSystemuBezOpravneni ??= [];
        // Overwrites any earlier entry for the same role, as in the work-group variant.
        k.RoleVSystemuBezOpravneni[
            role] = chybejiciTypyOpravneni;
        return k;
    }
}
