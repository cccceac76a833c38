namespace BranerexIntl
{
    /// <summary>
    /// Ids of the program's texts; their English texts stand in English.txt beside this file.
    /// </summary>
    public enum Intl : short
    {
        Supplier = 131,
        Address = 134,
        Contact_name = 2002,
        Contact_title = 2003,
        City = 2006,
        Region = 2007,
        Postal_Code = 2008,
        Phone_numbers = 2009,
        Fax = 2010,
        Country = 2030,
        Homepage = 2031
    }
}
