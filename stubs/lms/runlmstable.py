"""Stand-in for LMS's table script (runlmstable.py in the LMS folder).

LMS, the host program that simulates the stands, is not part of this project. This script only
hands on the tables that a portfolio keeps beside it: for each report named in the input file it
copies reports/<report name, ':' left out>.csv from the portfolio file's folder into Outputdir as
<portfolio name>-<report name, ':' left out>.csv. A missing table is reported on stderr and the
script exits with status 1.

Input file: Portfolio=<.lms file>, Outputdir=<folder>, then one report name a line.
"""
import os
import shutil
import sys


def main(input_file):
    settings = {}
    reports = []
    with open(input_file) as lines:
        for line in lines:
            line = line.strip()
            if "=" in line:
                key, value = line.split("=", 1)
                settings[key] = value.replace("\\", "/")
            elif line:
                reports.append(line)
    portfolio = settings["Portfolio"]
    outdir = settings["Outputdir"]
    folder = os.path.dirname(os.path.abspath(portfolio))
    name = os.path.splitext(os.path.basename(portfolio))[0]
    status = 0
    for report in reports:
        table = report.replace(":", "") + ".csv"
        source = os.path.join(folder, "reports", table)
        if not os.path.isfile(source):
            sys.stderr.write("runlmstable: no table for report '%s' (%s)\n" % (report, source))
            status = 1
            continue
        shutil.copyfile(source, os.path.join(outdir, name + "-" + table))
    return status


if __name__ == "__main__":
    sys.exit(main(sys.argv[1]))
