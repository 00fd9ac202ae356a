/// <summary>
/// Identifies enemy sound clips; the values run 0 to 5 in declared order.
/// </summary>
public enum EnemySound:int{ChemDao, ChetBoom, ChetDan, Fire, Coli, Water}
