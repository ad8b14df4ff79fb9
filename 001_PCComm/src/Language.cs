namespace PCComm
{
    /// <summary>
    /// Program languages. The values are the codes formWybierzJezyk writes to wybranoJezyk and
    /// comm.wybranyJezyk holds (0 pl, 1 en, 2 it, 3 fr, 4 es, 5 cz, 6 ru, 7 fi, 8 hu, 9 cr, the
    /// registry "language" codes of ZapiszRejestr in the same order).
    /// </summary>
    public enum Language
    {
        Polish = 0,
        English = 1,
        Italian = 2,
        French = 3,
        Spanish = 4,
        Czech = 5,
        Russian = 6,
        Finnish = 7,
        Hungarian = 8,
        Croatian = 9
    }
}
