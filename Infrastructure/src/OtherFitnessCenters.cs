/*
 * Builds a new list of competitor club names on each call and sorts it with the default
 * culture-aware string comparison.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure
{
    public class OtherFitnessCenters
    {
        public List<string> GetOtherClubs()
        {
            var Providers = new List<string>() { "Anytime Fitness", "Planet Fitness", "Fitness 19", "Cardinal Fitness", "Lifetime Fitness", "Gold’s Gym", 
                                                    "Bally’s Total Fitness", "Blast Fitness", "YMCA", "Snap", "Cross Fit", "Lifestyle Fitness", "LA Fitness", "24 Hour Fitness", "Crunch Fitness", "Curves",
                                                "World Gym", "Retro Fitness", "Work Out World (WOW)"};

            Providers.Sort();
            // Added after sorting, so "Other" always ends the list whatever its alphabetical
            // position.
            Providers.Add("Other");

            return Providers;
        }
    }
}
