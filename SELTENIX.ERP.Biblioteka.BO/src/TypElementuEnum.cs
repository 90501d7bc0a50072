namespace SELTENIX.ERP.Biblioteka.BO
{
    /// <summary>
    /// Type of a library element: its IdTypuElementu (bibTypElementu.IdTypu). 1 - plik, 2 - zdjęcie,
    /// 3 - notatka, 4 - link, as the client's commands read them; an image (Obrazek) is a photo
    /// (it gets a thumbnail).
    /// </summary>
    public enum TypElementuEnum
    {
        PlikBinarny = 1,
        Zdjecie = 2,
        Obrazek = Zdjecie,
        Notatka = 3,
        Link = 4,
        NotatkaSzyfrowana = 5,
        TowarSklep = 6
    }
}
