/*
 * Nine serializable position labels: three plain rows and six left or right variants.
 */
using System;

[Serializable]
public enum TouchPosition
{
	Top,
	Middle,
	Bottom,
	TopLeft,
	TopRight,
	MiddleLeft,
	MiddleRight,
	BottomLeft,
	BottomRight
}
