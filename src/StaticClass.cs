namespace AssemblyCSharp {

	public static class StaticClass {

		// The current run's score.
		public static float score;
	}
}
