/// <summary>
/// Identifies player sound clips; the values run 0 to 6 in declared order.
/// </summary>
public enum PlayerSound:int{BoomNo, ChemDao, Die, Fire, fireLongGun, Item, Coli}
