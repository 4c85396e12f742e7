namespace SymeVia.GeometryAnalyzer.Models;

public class CutInfo
{
}

public class FaceInfo
{
}
