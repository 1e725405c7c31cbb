/*
 * Keeps a running mean of the latest 16 samples as a sum that gains each new value and loses the
 * one leaving the window.
 */
using System.Collections.Generic;

namespace Velvivik.App.Utils
{
	public class MovingAverage
	{
		private const int WindowSize = 16;

		private readonly Queue<double> samples = new Queue<double>();

		private double sampleAccumulator;

		public double Average { get; private set; }

		public double ComputeAverage(double newSample)
		{
			sampleAccumulator += newSample;
			samples.Enqueue(newSample);

			if (samples.Count > WindowSize)
			{
				sampleAccumulator -= samples.Dequeue();
			}

			Average = sampleAccumulator / samples.Count;
			return Average;
		}
	}
}
