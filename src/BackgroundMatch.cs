/// <summary>How FitBackgroundCanvas sizes its background: Fix stretches to the canvas, Picturematch covers it keeping the design ratio.</summary>
public enum BackgroundMatch
{
    Fix,
    Picturematch,
}
