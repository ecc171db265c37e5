/// <summary>
/// Generic delegate that takes two typed arguments and returns nothing.
/// </summary>
internal delegate void MatAction<A, B>( A arg1, B arg2 );
