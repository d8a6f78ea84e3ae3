public static class utilidades
{
	//seconds to wait before each successive video gift
	public static int[] videoEachGift = { 300, 600, 1800, 3600 };
}
