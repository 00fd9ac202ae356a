/// <summary>
/// Identifies other sound clips; the values run 0 to 4 in declared order.
/// </summary>
public enum OtherSound:int{Bumm, Fire, ThuyenChay, MBFire, Appear}
