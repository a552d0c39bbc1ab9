package com.garlatix.example;

import org.junit.Test;
import org.junit.runner.RunWith;
import org.robolectric.RobolectricTestRunner;

/**
 * Runs the example's steps from the system property "example" (one step a line) and prints what each
 * shows; started by example/run.
 */
@RunWith(RobolectricTestRunner.class)
public class ExampleRun {
    @Test
    public void run() {
        ExampleHost host = new ExampleHost();
        for (String step : System.getProperty("example", "").split("\n")) {
            if (!step.isBlank()) {
                System.out.print(host.run(step));
            }
        }
    }
}
