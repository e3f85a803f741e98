/*
 * Тип кровли. Модуль держит его через GCHandle; члены у него не вызываются.
 */
public class CRoofType
{
}
